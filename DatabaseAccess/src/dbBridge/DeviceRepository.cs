/*
 * Reads one device's id and status, and updates the status of many devices.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public class DeviceRepository : BaseRepository, IDeviceRepository
    {
        public DeviceRepository() : base(DbBridge)
        {
        }

        public async Task<DeviceEntity> GetAsync(int? id)
        {
            // A missing id returns null without running a query; an id with no row also returns
            // null.
            if (!id.HasValue)
                return null;
            using (var connection = await OpenAsync())
            {
                return await connection.QueryFirstOrDefaultAsync<DeviceEntity>("SELECT id, status FROM device WHERE id = @id", new { id });
            }
        }

        public async Task<int> UpdateListAsync(List<DeviceEntity> devices)
        {
            if (devices == null || devices.Count == 0)
                return 0;
            // Only status changes, with each entity matched by id; the count comes from
            // ExecuteInTransactionAsync.
            return await ExecuteInTransactionAsync("UPDATE device SET status = @status WHERE id = @id", devices);
        }
    }
}

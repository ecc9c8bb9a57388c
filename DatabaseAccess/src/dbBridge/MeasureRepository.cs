/*
 * Inserts measurement rows, and for a list of devices fetches each device's newest measurement
 * after a given time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public class MeasureRepository : BaseRepository, IMeasureRepository
    {
        public MeasureRepository() : base(DbBridge)
        {
        }

        public async Task<int> InsertListAsync(List<MeasureEntity> measures)
        {
            if (measures == null || measures.Count == 0)
                return 0;
            // One timestamp is taken for the whole batch, so every row without a date_time gets
            // the same time.
            var now = DateTime.Now;
            return await ExecuteInTransactionAsync("INSERT INTO measure (idDevice, date_time, Value) VALUES (@idDevice, @date_time, @Value)",
                measures.Select(q => new { q.idDevice, date_time = q.date_time ?? now, q.Value }).ToList());
        }

        public async Task<List<MeasureEntity>> FetchNewData(List<FetchNewDataParam> fetchNewDataParams)
        {
            var result = new List<MeasureEntity>();
            if (fetchNewDataParams == null || fetchNewDataParams.Count == 0)
                return result;
            // A single connection serves every per-device query.
            using (var connection = await OpenAsync())
            {
                foreach (var param in fetchNewDataParams)
                {
                    // idDevices must read as one whole number; text such as "3,4" or a blank fails
                    // the parse, and that entry is skipped.
                    if (!int.TryParse(param.idDevices, out int idDevice))
                        continue;
                    // Only the single newest row later than date_time is returned, and rows with
                    // equal date_time are ordered by higher id first. A device with no newer row
                    // adds nothing, so the result can be shorter than the input.
                    var latest = await connection.QueryFirstOrDefaultAsync<MeasureEntity>(
                        "SELECT id, idDevice, date_time, Value FROM measure WHERE idDevice = @idDevice AND date_time > @date_time ORDER BY date_time DESC, id DESC LIMIT 1",
                        new { idDevice, param.date_time });
                    if (latest != null)
                        result.Add(latest);
                }
            }
            return result;
        }
    }
}

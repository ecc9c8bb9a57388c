/*
 * Reads and upserts rows of the alarmctrlline table through Dapper, on the connection that
 * BaseRepository provides for DbBridge. GetListAsync returns every row ordered by idDevice.
 * MergeAlarmControl writes a batch inside one transaction and returns each row as the database
 * holds it afterwards.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public class AlarmCtrlLineRepository : BaseRepository, IAlarmCtrlLineRepository
    {
        /// <summary>
        /// Shared by the SELECT and the RETURNING clause, so both produce entities of the same
        /// shape.
        /// </summary>
        private const string Columns = "id, idDevice, date_time, AlarmHigh, AlarmLow, AlarmAPS, Calib, ControlDevice";

        public AlarmCtrlLineRepository() : base(DbBridge)
        {
        }

        public async Task<IEnumerable<AlarmCtrlLineEntity>> GetListAsync()
        {
            using (var connection = await OpenAsync())
            {
                return await connection.QueryAsync<AlarmCtrlLineEntity>($"SELECT {Columns} FROM alarmctrlline ORDER BY idDevice");
            }
        }

        public async Task<List<AlarmCtrlLineEntity>> MergeAlarmControl(List<AlarmCtrlLineEntity> alarmCtrlLines)
        {
            var merged = new List<AlarmCtrlLineEntity>();
            // Null or empty input returns an empty list without opening a connection.
            if (alarmCtrlLines == null || alarmCtrlLines.Count == 0)
                return merged;
            using (var connection = await OpenAsync())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (var line in alarmCtrlLines)
                {
                    // Each line is inserted, or overwrites the existing row for its idDevice. The
                    // ON CONFLICT target needs a unique constraint on idDevice, and RETURNING
                    // hands back the stored row with its database id.
                    merged.Add(await connection.QuerySingleAsync<AlarmCtrlLineEntity>(
                        "INSERT INTO alarmctrlline (idDevice, date_time, AlarmHigh, AlarmLow, AlarmAPS, Calib, ControlDevice) "
                        + "VALUES (@idDevice, @date_time, @AlarmHigh, @AlarmLow, @AlarmAPS, @Calib, @ControlDevice) "
                        + "ON CONFLICT (idDevice) DO UPDATE SET date_time = EXCLUDED.date_time, AlarmHigh = EXCLUDED.AlarmHigh, AlarmLow = EXCLUDED.AlarmLow, "
                        + $"AlarmAPS = EXCLUDED.AlarmAPS, Calib = EXCLUDED.Calib, ControlDevice = EXCLUDED.ControlDevice RETURNING {Columns}",
                        line, transaction));
                }
                // Reached only when every statement succeeded; if one throws, the transaction is
                // disposed uncommitted and nothing from the batch is kept.
                transaction.Commit();
            }
            return merged;
        }
    }
}

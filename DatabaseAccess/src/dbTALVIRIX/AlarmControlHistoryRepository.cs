using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class AlarmControlHistoryRepository : BaseRepository, IAlarmControlHistoryRepository
    {
        public AlarmControlHistoryRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<int> InsertListAsync(List<AlarmControlHistoryEntity> alarmControlHistories)
        {
            if (alarmControlHistories == null || alarmControlHistories.Count == 0)
                return 0;
            using (var connection = await OpenAsync())
            using (var transaction = connection.BeginTransaction())
            {
                var rows = await connection.ExecuteAsync(
                    "INSERT INTO AlarmControlHistory (ID, IDDevice, CopyID, CopyIDDevice, Copydate_time, CopyAlarmHigh, CopyAlarmLow, CopyAlarmAPS, CopyCalib, CopyControlDevice, CreateTime) "
                    + "VALUES (@ID, @IDDevice, @CopyID, @CopyIDDevice, @Copydate_time, @CopyAlarmHigh, @CopyAlarmLow, @CopyAlarmAPS, @CopyCalib, @CopyControlDevice, @CreateTime)",
                    alarmControlHistories, transaction);
                transaction.Commit();
                return rows;
            }
        }
    }
}

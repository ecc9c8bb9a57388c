/*
 * Appends copies of alarm-control rows to the AlarmControlHistory table, one row for each entry
 * passed in.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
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
            // Null or empty input writes nothing and returns 0.
            if (alarmControlHistories == null || alarmControlHistories.Count == 0)
                return 0;
            // ID and CreateTime are inserted exactly as the caller set them, since nothing here
            // generates them, and rows are only ever inserted, never updated.
            return await ExecuteInTransactionAsync("INSERT INTO AlarmControlHistory (ID, IDDevice, CopyID, CopyIDDevice, Copydate_time, CopyAlarmHigh, CopyAlarmLow, CopyAlarmAPS, CopyCalib, CopyControlDevice, CreateTime) "
                + "VALUES (@ID, @IDDevice, @CopyID, @CopyIDDevice, @Copydate_time, @CopyAlarmHigh, @CopyAlarmLow, @CopyAlarmAPS, @CopyCalib, @CopyControlDevice, @CreateTime)",
                alarmControlHistories);
        }
    }
}

/*
 * Contract for writing a batch of AlarmControlHistoryEntity rows and returning an int count.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface IAlarmControlHistoryRepository
    {
        Task<int> InsertListAsync(List<AlarmControlHistoryEntity> alarmControlHistories);
    }
}

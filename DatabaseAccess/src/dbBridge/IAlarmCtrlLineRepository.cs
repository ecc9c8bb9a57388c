using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public interface IAlarmCtrlLineRepository
    {
        Task<IEnumerable<AlarmCtrlLineEntity>> GetListAsync();

        /// <summary>
        /// Inserts a line for a new device and updates the line of a known one (by idDevice);
        /// returns the merged lines with their ids.
        /// </summary>
        Task<List<AlarmCtrlLineEntity>> MergeAlarmControl(List<AlarmCtrlLineEntity> alarmCtrlLines);
    }
}

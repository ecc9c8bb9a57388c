using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public interface IMeasureRepository
    {
        Task<int> InsertListAsync(List<MeasureEntity> measures);

        /// <summary>
        /// For each parameter, the latest measure row of device idDevices newer than date_time.
        /// </summary>
        Task<List<MeasureEntity>> FetchNewData(List<FetchNewDataParam> fetchNewDataParams);
    }
}

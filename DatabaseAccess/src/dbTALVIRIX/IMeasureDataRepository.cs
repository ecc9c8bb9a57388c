/*
 * Contract for MeasureData rows: batch insert, the latest rows for a log view, and readings of
 * chosen devices within a time window.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface IMeasureDataRepository
    {
        Task<int> InsertListAsync(List<MeasureDataEntity> measureDatas);

        /// <summary>
        /// The newest rows, oldest first.
        /// </summary>
        Task<IEnumerable<MeasureDataEntity>> GetLogMeasures(int top);

        Task<IEnumerable<MeasureDataEntity>> GetDataByDevice(DateTime from, DateTime to, List<Guid> idDevices);
    }
}

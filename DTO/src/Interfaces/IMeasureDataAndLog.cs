using System;
using System.Collections.Generic;
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;

namespace DTO.Interfaces
{
    /// <summary>
    /// The latest readings of every device with the log, and when the service fetched data.
    /// </summary>
    public interface IMeasureDataAndLog
    {
        List<MeasureDataEntity> MeasureDatas { get; set; }
        List<MeasureLog> MeasureLogs { get; set; }
        DateTime? NextTimeFetchDataInService { get; set; }
        DateTime? LatestFetchDataInService { get; set; }
    }
}

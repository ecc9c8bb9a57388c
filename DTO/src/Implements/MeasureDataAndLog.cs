/*
 * Bundles measurement entities and log lines with two optional times; both lists have no initial
 * value and stay null until assigned.
 */
using System;
using System.Collections.Generic;
using DatabaseEntity.dbTALVIRIX;
using DTO.Interfaces;

namespace DTO.Implements
{
    public class MeasureDataAndLog : IMeasureDataAndLog
    {
        public List<MeasureDataEntity> MeasureDatas { get; set; }
        public List<MeasureLog> MeasureLogs { get; set; }
        public DateTime? NextTimeFetchDataInService { get; set; }
        public DateTime? LatestFetchDataInService { get; set; }
    }
}

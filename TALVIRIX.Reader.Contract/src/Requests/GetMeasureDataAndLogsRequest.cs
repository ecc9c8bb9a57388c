/*
 * Fetches measurement data and logs in one call. The request bounds the logs with optional from
 * and to times. The response implements IMeasureDataAndLog and, unlike
 * GetInfoTimeFetchDataInServiceResponse, holds the fetch times as nullable DateTimes.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using DTO.Interfaces;
using TALVIRIX.Reader.Contract.Attributes;
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetMeasureDataAndLogs", eMethod.POST)]
  public class GetMeasureDataAndLogsRequest : InterfaceServices.IReturn<GetMeasureDataAndLogsResponse>
  {
    public DateTime? LogFromTime { get; set; }
    public DateTime? LogToTime { get; set; }


  }

  public class GetMeasureDataAndLogsResponse : IMeasureDataAndLog
  {
    public List<MeasureDataEntity> MeasureDatas { get; set; }
    public List<MeasureLog> MeasureLogs { get; set; }
    public DateTime? NextTimeFetchDataInService { get; set; }
    public DateTime? LatestFetchDataInService { get; set; }
  }
}

/*
 * Log query on route GetLogs with optional from and to times, answered with a list of MeasureLog.
 */
using DTO.Implements;
using TALVIRIX.Reader.Contract.Attributes;
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetLogs", eMethod.POST)]
  public class GetMeasureLogRequest : InterfaceServices.IReturn<GetMeasureLogResponse>
  {
    public DateTime? FromTime { get; set; }
    public DateTime? ToTime { get; set; }
  }


  public class GetMeasureLogResponse
  {
    public List<MeasureLog> MeasureLogs { get; set; }
  }
}

/*
 * Report query with optional time bounds and a list of device Guids; the response returns
 * MeasureDataEntity rows, and the service answers asynchronously.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetMeasureDataReport", eMethod.POST)]
  public class GetMeasureDataReportRequest : InterfaceServices.IReturn<GetMeasureDataReportResponse>
  {
    public DateTime? FromTime { get; set; }
    public DateTime? ToTime { get; set; }

    public List<Guid> IdDevices { get; set; }
  }

  public class GetMeasureDataReportResponse
  {
    public List<MeasureDataEntity> MeasureDatas { get; set; }
  }
}

/*
 * Empty request whose response gives two non-nullable DateTimes for the next and latest fetch;
 * unset values default to DateTime.MinValue.
 */
using TALVIRIX.Reader.Contract.Attributes;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetInfoTimeFetchDataInServiceRequest", eMethod.POST)]
  public class GetInfoTimeFetchDataInServiceRequest : InterfaceServices.IReturn<GetInfoTimeFetchDataInServiceResponse>
  {
  }
  public class GetInfoTimeFetchDataInServiceResponse
  {
    public DateTime NextTimeFetchDataInService { get; set; }
    public DateTime LatestFetchDataInService { get; set; }
  }
}

/*
 * Empty config request on route GetConfig; the response carries only a Version string.
 */
using TALVIRIX.Reader.Contract.Attributes;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetConfig", eMethod.POST)]
  public class GetConfigServiceRequest : InterfaceServices.IReturn<GetConfigServiceResponse>
  {
  }


  public class GetConfigServiceResponse
  {
    public string Version { get; set; }
  }




}

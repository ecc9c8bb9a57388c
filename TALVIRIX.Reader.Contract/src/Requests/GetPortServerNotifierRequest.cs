/*
 * Empty request whose IReturn result is int?, matching the nullable return of its service Get.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using TALVIRIX.Reader.Contract.Attributes;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetPortServerNotifier", eMethod.POST)]
  public class GetPortServerNotifierRequest : InterfaceServices.IReturn<int?>
  {
  }
}

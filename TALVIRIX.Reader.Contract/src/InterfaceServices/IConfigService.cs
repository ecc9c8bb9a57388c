/*
 * Synchronous config lookup: GetConfigServiceRequest goes in and a response with a Version string
 * comes out.
 */
using TALVIRIX.Reader.Contract.Requests;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IConfigService
  {
    GetConfigServiceResponse Post(GetConfigServiceRequest request);
  }
}

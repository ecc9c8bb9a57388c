/*
 * Async device config calls chosen by request type: reload and on/off return bool, save returns
 * int, and two Get overloads return all configs or those matching ids.
 */
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IDeviceConfigService
  {
    Task<bool> Post(Requests.ReloadDeviceConfigRequest request);
    Task<Requests.GetDeviceConfigResponse> Get(Requests.GetDeviceConfigRequest request);
    Task<Requests.GetDeviceByIDResponse> Get(Requests.GetDeviceByIDRequest request);
    Task<bool> Post(Requests.UpdateOnOffRequest request);
    Task<int> Post(Requests.SaveDeviceConfigRequest request);
  }
}

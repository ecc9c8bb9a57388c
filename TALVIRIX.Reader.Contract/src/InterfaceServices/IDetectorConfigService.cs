/*
 * Async detector operations: Get reads configs and formulas, Post saves one detector and Delete
 * removes one; both writes return int.
 */
using TALVIRIX.Reader.Contract.Requests;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IDetectorConfigService
  {
    Task<DetectorConfigResponse> Get(DetectorConfigRequest request);
    Task<int> Post(SaveDetectorConfigRequest request);
    Task<int> Delete(DeleteDetectorRequest request);
  }
}

/*
 * Forwards detector configuration requests to the store manager's DetectorConfigCache. Deleting a
 * detector, and saving a detector together with its formulas, each return the cache's integer
 * result. Reading returns both detectors and formulas for the requested detector IDs.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using System;
using System.Threading.Tasks;
using System.Web.Http;
using DatabaseEntity;
using ClassHelper;

namespace TALVIRIX.Reader.Api.Controller
{
    using StoreLib;

    public class DetectorConfigController : BaseApiController, IDetectorConfigService
    {
        public DetectorConfigController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("DeleteDetector")]
        public async Task<int> Delete(DeleteDetectorRequest request)
        {
            return await _storeManager.DetectorConfigCache.DeleteDetectorAsync(request.Detector);
        }

        [HttpPost]
        [Route("GetDetectorConfig")]
        public Task<DetectorConfigResponse> Get(DetectorConfigRequest request)
        {
            // Detectors and formulas come from two separate cache calls with the same ID list; the
            // response is complete at this point, so Task.FromResult wraps it without any
            // asynchronous work.
            var response = new DetectorConfigResponse()
            {
                Detectors = _storeManager.DetectorConfigCache.GetDetectorConfig(request.IDDectectors),
                Formulas = _storeManager.DetectorConfigCache.GetFormulaConfig(request.IDDectectors)
            };

            return Task.FromResult(response);
        }

        [HttpPost]
        [Route("SaveDetectorConfig")]
        public async Task<int> Post(SaveDetectorConfigRequest request)
        {
            return await _storeManager.DetectorConfigCache.SaveDetectorConfigAsync(request.Detector, request.DetectorFormulas);
        }
    }
}

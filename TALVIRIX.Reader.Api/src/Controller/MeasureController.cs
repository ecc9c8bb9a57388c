/*
 * MeasureController passes inserted measures to MeasureCache and returns its integer result.
 * _Controller has no actions, but as a concrete ApiController it is still registered by
 * ConfigApiServices.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace TALVIRIX.Reader.Api.Controller
{
    using DatabaseEntity;
    using DTO;
    using StoreLib;

    public class _Controller : BaseApiController
    {
        public _Controller(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }
    }

    public class MeasureController : BaseApiController, IMeasureService
    {
        public MeasureController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("InsertMeasure")]
        public async Task<int> Post(InsertMeasureRequest request)
        {
            return await _storeManager.MeasureCache.InsertMeasures(request.Measures);
        }
    }
}

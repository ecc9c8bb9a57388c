/*
 * Reads one setting by key from the store manager's SettingAppCache, and saves a batch of settings
 * by merging them into that cache, returning the merge's integer result.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;

namespace TALVIRIX.Reader.Api.Controller
{
    using DatabaseEntity;
    using StoreLib;

    public class SettingAppController : BaseApiController, ISettingAppService
    {
        public SettingAppController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("GetSettingApp")]
        public Task<DatabaseEntity.dbTALVIRIX.SettingAppEntity> Post(SettingAppRequest request)
        {
            var setting = _storeManager.SettingAppCache.GetBy(request.SettingKey);
            return Task.FromResult(setting);
        }

        [HttpPost]
        [Route("SaveSettings")]
        public async Task<int> Post(SaveSettingAppRequest request)
        {
            // Settings is copied to an array before the merge, so a null list makes ToArray throw
            // here.
            return await _storeManager.SettingAppCache.Merge(request.Settings.ToArray());
        }
    }
}

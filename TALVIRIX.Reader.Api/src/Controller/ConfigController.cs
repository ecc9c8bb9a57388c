/*
 * Holds three controllers. ConfigController reports the entry assembly's version, and
 * HelloController answers the default route. DeviceConfigController reads, reloads and saves
 * device configuration through the store manager's DeviceCache. When an on/off toggle is saved
 * successfully, it also hands MeasureDataCache a measure-data row for that device with every
 * reading left null.
 */
using TALVIRIX.Reader.Contract.Requests;
using TALVIRIX.Reader.Contract.InterfaceServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;

namespace TALVIRIX.Reader.Api.Controller
{
    using ClassHelper;
    using DatabaseEntity;
    using Microsoft.Extensions.DependencyInjection;
    using StoreLib;

    public class ConfigController : BaseApiController, IConfigService
    {
        public ConfigController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("GetConfig")]
        public GetConfigServiceResponse Post(GetConfigServiceRequest request)
        {
            return new GetConfigServiceResponse
            {
                Version = ApplicationHelper.GetEntryVersion().ToString(),
            };
        }
    }

    public class DeviceConfigController : BaseApiController, IDeviceConfigService
    {
        public DeviceConfigController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("GetDeviceConfig")]
        public Task<GetDeviceConfigResponse> Get(GetDeviceConfigRequest request)
        {
            var response = new GetDeviceConfigResponse()
            {
                DeviceConfigs = _storeManager.DeviceCache.GetDeviceConfigs(),
            };

            return Task.FromResult(response);
        }

        [HttpPost]
        [Route("GetDeviceByID")]
        public Task<GetDeviceByIDResponse> Get(GetDeviceByIDRequest request)
        {
            // Each requested ID is looked up in the cache and IDs with no match are dropped, so
            // the list may be shorter than request.ids; for IDs 3 and 7 where only 7 is cached,
            // one config comes back.
            var response = new GetDeviceByIDResponse()
            {
                DeviceConfig = request.ids.Select(s => _storeManager.DeviceCache.GetByID(s)).Where(q => q != null).ToList(),
            };

            return Task.FromResult(response);
        }

        [HttpPost]
        [Route("Reload")]
        public async Task<bool> Post(ReloadDeviceConfigRequest request)
        {
            DTO.ServiceLogger.PrintMessage($"Get ReloadDeviceConfigRequest");

            // Re-runs the cache's Init and returns its result as the success flag.
            return await _storeManager.DeviceCache.Init();
        }

        [HttpPost]
        [Route("UpdateOnOff")]
        public async Task<bool> Post(UpdateOnOffRequest request)
        {
            DTO.ServiceLogger.PrintMessage($"Post UpdateOnOffRequest");

            // An unknown ID falls through to return false without changing anything.
            var device = _storeManager.DeviceCache.GetByID(request.ID);
            if (device != null)
            {
                // IsOff is set on the object the cache returned, and that object is then persisted
                // through UpdateDevice; the measure-data row is only written when UpdateDevice
                // reports success.
                device.IsOff = request.IsOff;
                if (await _storeManager.DeviceCache.UpdateDevice(new[] { device }))
                {
                    // The row carries a fresh ID, the current time, CopyID -1 and the device's
                    // CopyID (or -1 when that is null), with every value, alarm and lock-control
                    // field null.
                    var newMeasureData = new List<DatabaseEntity.dbTALVIRIX.MeasureDataEntity>
                    {
                        new DatabaseEntity.dbTALVIRIX.MeasureDataEntity
                        {
                            ID = Guid.NewGuid(),
                            Copydate_time = DateTime.Now,
                            CopyID = -1,
                            CopyIDDevice = device.CopyID ?? -1,
                            CopyValue = null,
                            CreateTime = DateTime.Now,
                            RawValue = null,
                            IDDevice = device?.ID,
                            Central = device?.Central,
                            Value = null,
                            APSValue = null,
                            AG_Alarm = null,
                            AO_Alarm = null,
                            APS_Alarm = null,
                            UW_Alarm = null,
                            LockControlState1 = null,
                            LockControlState2 = null,
                        }
                    };
                    // True is returned once this call completes; its own result is not checked.
                    await _storeManager.MeasureDataCache.UpdateByRawValue(newMeasureData);

                    return true;
                }
            }

            return false;
        }

        [HttpPost]
        [Route("SaveDeviceConfig")]
        public async Task<int> Post(SaveDeviceConfigRequest request)
        {
            return await _storeManager.DeviceCache.SaveDeviceConfigs(request.DeviceConfigs);
        }
    }

    public class HelloController : BaseApiController
    {
        public HelloController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        public string Get()
        {
            // Reached through the DefaultApi route, whose default controller is hello, so a bare
            // api request lands here.
            return $"Hello, bro. now is {DateTimeOffset.Now}";
        }
    }
}

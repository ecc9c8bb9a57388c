/*
 * Exposes an async endpoint that logs the call, asks StoreManager.DeviceCache to reload from the
 * database and returns that call's boolean result unchanged.
 */
using DTO;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using TALVIRIX.StoreLib;
using ServiceStack;
using System;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Implements.Services
{
    public class DeviceConfigService : BaseService, IDeviceConfigService
    {
        public async Task<bool> Get(ReloadDeviceConfigRequest request)
        {
            ServiceLogger.PrintMessage("Get ReloadDeviceConfigRequest");

            return await StoreManager.DeviceCache.ReloadFromDatabase();
        }
    }
}

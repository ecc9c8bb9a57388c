/*
 * Groups the application's store managers behind one object so that callers reach every cache
 * through a single dependency. The constructor only keeps the managers it is given, and Init then
 * brings all of them up in a fixed order.
 */
namespace TALVIRIX.StoreLib
{
    using System;
    using System.Threading.Tasks;

    public class FatherStoreManager : IFatherStoreManager
    {
        public FatherStoreManager(IDeviceStoreManager DeviceStoreManager, IControlDeviceManager ControlDeviceManager, IDetectorConfigManager DetectorConfigManager, IMeasureManager MeasureManager, ISettingAppManager SettingAppManager, ICommentMeasureDataManager commentMeasureDataManager, IMeasureDataStoreManager MeasureDataStoreManager)
        {
            this.DeviceCache = DeviceStoreManager;
            this.ControlDeviceCache = ControlDeviceManager;
            this.DetectorConfigCache = DetectorConfigManager;
            this.MeasureCache = MeasureManager;
            this.MeasureDataCache = MeasureDataStoreManager;
            this.SettingAppCache = SettingAppManager;

            this.CommentMeasureDataManager = commentMeasureDataManager;
        }
        public IDeviceStoreManager DeviceCache { get; }
        public IMeasureDataStoreManager MeasureDataCache { get; }
        public ISettingAppManager SettingAppCache { get; }
        public IControlDeviceManager ControlDeviceCache { get; }
        public IDetectorConfigManager DetectorConfigCache { get; }
        public IMeasureManager MeasureCache { get; }
        public ICommentMeasureDataManager CommentMeasureDataManager { get; }

        public async Task<bool> Init()
        {
            // The non-short-circuit & is used, so every manager's Init runs even after an earlier
            // one returns false; the result is true only if all of them succeed. The awaits run
            // one after another from left to right. MeasureCache.Init runs both first and last, so
            // it runs twice per call.
            return await this.MeasureCache.Init()
                & await this.CommentMeasureDataManager.Init()
                & await this.DeviceCache.Init()
                 & await this.MeasureDataCache.Init()
               & await this.ControlDeviceCache.Init()
                & await this.DetectorConfigCache.Init()
                 & await this.SettingAppCache.Init()

                 & await this.MeasureCache.Init();
        }
    }
}

/*
 * Exposes every store manager as a read-only property; it is itself an IStoreManager, so one Init
 * call covers all of them.
 */
namespace TALVIRIX.StoreLib
{
    public interface IFatherStoreManager : IStoreManager
    {
        IDeviceStoreManager DeviceCache { get;  }
        IMeasureDataStoreManager MeasureDataCache { get; }
        IControlDeviceManager ControlDeviceCache { get; }
        IDetectorConfigManager DetectorConfigCache { get; }
        IMeasureManager MeasureCache { get; }
        ISettingAppManager SettingAppCache { get; }
        ICommentMeasureDataManager CommentMeasureDataManager { get; }

    }
}

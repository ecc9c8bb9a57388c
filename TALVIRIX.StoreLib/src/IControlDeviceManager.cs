/*
 * Contract that works out alarm control lines from new measure data and device configs, and then
 * stores those lines. The calculation is synchronous and reports through an out list which measure
 * data it touched.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbBridge;
    using DatabaseEntity.dbTALVIRIX;

    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IControlDeviceManager : IStoreManager
    {
        Task<int> InsertAlarmControl(List<DeviceConfigEntity> deviceConfigEntities, IEnumerable<AlarmCtrlLineEntity> alarmCtrlLines);

        List<AlarmCtrlLineEntity> CaculateAlarmControl(List<MeasureDataEntity> newMeasureData, List<DeviceConfigEntity> devices, out List<MeasureDataEntity> haveUpdated);
    }
}

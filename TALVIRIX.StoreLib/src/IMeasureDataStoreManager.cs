/*
 * Contract for current measure data and its logs, along with service state around them. That state
 * covers fetch timing, a notifier port, per-device APS values, calibration mode, lock-control
 * states and a time-limited block on calibration requests keyed by Guid. New readings enter
 * through UpdateByRawValue, and CaculateField derives a measure's fields from the previous measure
 * together with the device and detector configs. The blocking methods work as a set: Add registers
 * an id, IsBlocking checks it against a time, TryOpen returns the ids it releases and TryRemove
 * drops a single one.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbTALVIRIX;

    using DTO.Enums;
    using DTO.Implements;
    using DTO.Interfaces;

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IMeasureDataStoreManager : IStoreManager
    {
        /// <summary>
        /// Both fetch times can be set, so the service that fetches data records its own schedule
        /// here.
        /// </summary>
        DateTime LatestFetchDataInService { get; set; }
        DateTime NextTimeFetchDataInService { get; set; }
        /// <summary>
        /// The read-only property sits next to GetPortServerNotifier and SetPortServerNotifier,
        /// which are the way to change the port.
        /// </summary>
        int? PortServerNotifier { get; }
        TimeSpan TimeBlockingRequest { get; }
        /// <summary>
        /// Returns a DateTime. timeOpenAllow is optional, and TimeBlockingRequest is the span
        /// exposed for the length of the block.
        /// </summary>
        Task<DateTime> AddBlockingRequestCalib(Guid id, DateTime? timeOpenAllow = null);
        void CaculateField(MeasureDataEntity item, MeasureDataEntity oldMeasure, DeviceConfigEntity deviceConfig, DetectorConfigEntity detectorConfigEntity);
        double? GetAPSValueBy(Guid IDDevice);
        List<DetectorFormulaConfigEntity> GetCalibRequestedFormulas();
        List<DetectorFormulaConfigEntity> GetCalibRequestingFormulas();
        List<MeasureDataEntity> GetCurrents();
        List<MeasureDataEntity> GetLastReaded();
        IMeasureDataAndLog GetMeasureDataAndLog(DateTime? logFromTime, DateTime? logToTime);

        /// <summary>
        /// Get logs
        /// </summary>
        /// <param name="fromTime"></param>
        /// <param name="toTime"></param>
        /// <returns></returns>
        List<MeasureLog> GetMeasureLogs(DateTime? fromTime, DateTime? toTime);
        int? GetPortServerNotifier();
        /// <summary>
        /// timeNow is optional and lets the caller supply the time that the block is checked
        /// against.
        /// </summary>
        bool IsBlockingRequestCalib(Guid id, DateTime? timeNow = null);
        void SetPortServerNotifier(int port);
        /// <summary>
        /// Returns the Guids of the blocked requests that this call opened.
        /// </summary>
        List<Guid> TryOpenBlockingRequestCalib();
        bool TryRemoveBlockingRequestCalib(Guid id);
        void UpdateAPSValueBy(Guid IDDevice, double? value);

        /// <summary>
        /// Return true when really update
        /// </summary>
        /// <param name="iDDevice"></param>
        /// <param name="calibMode"></param>
        /// <returns></returns>
        bool UpdateCalibMode(Guid iDDevice, EnumCalibMode calibMode);
        /// <summary>
        /// new measureData
        /// </summary>
        /// <param name="newMeasureData"></param>
        /// <returns></returns>
        Task UpdateByRawValue(List<MeasureDataEntity> newMeasureData);
        /// <summary>
        /// Return true when really update
        /// </summary>
        /// <param name="iDDevice"></param>
        /// <param name="lockControlState1"></param>
        /// <param name="lockControlState2"></param>
        /// <returns></returns>
        bool WriteLockControl(Guid iDDevice, EnumLockControlState lockControlState1, EnumLockControlState lockControlState2);
    }
}

/*
 * Thin ServiceStack endpoints over StoreManager.MeasureDataCache: each method is chosen by its
 * request type and HTTP verb, logs a line through ServiceLogger, passes the request's fields to
 * the cache and wraps the result in a response object. The read methods (logs by time range,
 * current data, next fetch time, notifier port) let cache exceptions propagate to ServiceStack,
 * whereas the two write methods catch them and report failure inside the response.
 */
using DTO;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using TALVIRIX.StoreLib;
using ServiceStack;
using System;

namespace TALVIRIX.Reader.Implements.Services
{
    public class MeasureDataService : BaseService, IMeasureDataService
    {
        public GetMeasureLogResponse Get(GetMeasureLogRequest request)
        {
            // Times are logged as HH:mm:ss.fff only, so the date part of the range does not appear
            // in the log.
            ServiceLogger.PrintMessage($"Get Log [{request.FromTime:HH:mm:ss.fff}] -> [{request.ToTime:HH:mm:ss.fff}]");

            return new GetMeasureLogResponse
            {
                MeasureLogs = StoreManager.MeasureDataCache.GetMeasureLogs(request.FromTime, request.ToTime)
            };
        }

        public GetNextTimeFetchDataInServiceResponse Get(GetNextTimeFetchDataInServiceRequest request)
        {
            ServiceLogger.PrintMessage($"NextTime = [{StoreManager.MeasureDataCache.NextTimeFetchDataInService:HH:mm:ss.fff}]");

            return new GetNextTimeFetchDataInServiceResponse
            {
                NextTimeFetchDataInService = StoreManager.MeasureDataCache.NextTimeFetchDataInService
            };
        }

        public GetMeasureDataAndLogsResponse Get(GetMeasureDataAndLogsRequest request)
        {
            ServiceLogger.PrintMessage($"Get DataAndLogs [{request.LogFromTime:HH:mm:ss.fff}] -> [{request.LogToTime:HH:mm:ss.fff}]");

            // One cache call returns logs and data together; NextTimeFetchDataInService is read
            // separately afterwards, not as part of that result.
            var measureDataAndLog = StoreManager.MeasureDataCache.GetMeasureDataAndLog(request.LogFromTime, request.LogToTime);


            return new GetMeasureDataAndLogsResponse
            {
                MeasureLogs = measureDataAndLog.MeasureLogs,
                MeasureDatas = measureDataAndLog.MeasureDatas,
                NextTimeFetchDataInService = StoreManager.MeasureDataCache.NextTimeFetchDataInService
            };
        }

        /// <summary>
        /// A null port from the cache is returned unchanged, and nothing is logged for this
        /// request.
        /// </summary>
        public int? Get(GetPortServerNotifierRequest request)
        {
            return StoreManager.MeasureDataCache.GetPortServerNotifier();
        }

        /// <summary>
        /// Served on POST even though it only reads current measurements.
        /// </summary>
        public GetMeasureDataReponse Post(GetMeasureDataRequest request)
        {
            ServiceLogger.PrintMessage($"Get Data");

            return new GetMeasureDataReponse
            {
                MeasureDatas = StoreManager.MeasureDataCache.GetCurrents()
            };
        }

        public UpdateLockControlReponse Post(UpdateLockControlRequest request)
        {
            try
            {
                ServiceLogger.PrintMessage($"Get UpdateLockControlRequest");

                var isSuccess = StoreManager.MeasureDataCache.WriteLockControl(request.IDDevice, request.LockControlState1, request.LockControlState2);
                return new UpdateLockControlReponse { IsSuccess = isSuccess };
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into IsSuccess false with the exception text
                // in Message, so callers get a normal response rather than a ServiceStack error.
                ServiceLogger.PrintMessage(ex);
                return new UpdateLockControlReponse { IsSuccess = false, Message = ex.Message };
            }
        }

        public PutUpdateCalibModeRespone Put(PutUpdateCalibModeRequest request)
        {
            try
            {
                ServiceLogger.PrintMessage($"Get PutUpdateCalibModeRequest");

                var isSuccess = StoreManager.MeasureDataCache.UpdateCalibMode(request.IDDevice, request.CalibMode);
                return new PutUpdateCalibModeRespone { IsSuccess = isSuccess };
            }
            catch (Exception ex)
            {
                // Same pattern as the lock-control write: failures become IsSuccess false plus
                // Message.
                ServiceLogger.PrintMessage(ex);
                return new PutUpdateCalibModeRespone { IsSuccess = false, Message = ex.Message };
            }
        }
    }
}

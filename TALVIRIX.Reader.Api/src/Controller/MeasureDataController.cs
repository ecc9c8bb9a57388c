/*
 * Serves the measure-data routes. Most reads and writes go through the store manager's
 * MeasureDataCache, while the report route queries MeasureDataRepository directly. Lock-control
 * and calibration writes catch any exception and return IsSuccess false with the exception's
 * message, so ApiExceptionFilter never sees those errors.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using System;
using System.Threading.Tasks;
using System.Web.Http;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbTALVIRIX;
using System.Collections.Generic;
using System.Linq;
using DTO;
using ClassHelper;

namespace TALVIRIX.Reader.Api.Controller
{
    using StoreLib;

    public class MeasureDataController : BaseApiController, IMeasureDataService
    {
        public MeasureDataController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        [HttpPost]
        [Route("GetLogs")]
        public GetMeasureLogResponse Get(GetMeasureLogRequest request)
        {
            // Only the time of day of each bound is logged; the full date and time values go to
            // GetMeasureLogs.
            DTO.ServiceLogger.PrintMessage($"Get Log [{request.FromTime:HH:mm:ss.fff}] -> [{request.ToTime:HH:mm:ss.fff}]");

            var measureLogs = _storeManager.MeasureDataCache.GetMeasureLogs(request.FromTime, request.ToTime);

            return new GetMeasureLogResponse()
            {
                MeasureLogs = measureLogs
            };
        }

        [HttpPost]
        [Route("GetInfoTimeFetchDataInServiceRequest")]
        public GetInfoTimeFetchDataInServiceResponse Get(GetInfoTimeFetchDataInServiceRequest request)
        {
            DTO.ServiceLogger.PrintMessage($"NextTime = [{_storeManager.MeasureDataCache.NextTimeFetchDataInService:HH:mm:ss.fff}]");

            return new GetInfoTimeFetchDataInServiceResponse
            {
                NextTimeFetchDataInService = _storeManager.MeasureDataCache.NextTimeFetchDataInService,
                LatestFetchDataInService = _storeManager.MeasureDataCache.LatestFetchDataInService
            };
        }

        [HttpPost]
        [Route("GetMeasureDataAndLogs")]
        public GetMeasureDataAndLogsResponse Get(GetMeasureDataAndLogsRequest request)
        {
            DTO.ServiceLogger.PrintMessage($"Get DataAndLogs [{request.LogFromTime:HH:mm:ss.fff}] -> [{request.LogToTime:HH:mm:ss.fff}]");

            // Logs and current data come from one cache call, and the two fetch times are read
            // afterwards as separate property reads.
            var measureDataAndLog = _storeManager.MeasureDataCache.GetMeasureDataAndLog(request.LogFromTime, request.LogToTime);

            return new GetMeasureDataAndLogsResponse()
            {
                MeasureLogs = measureDataAndLog.MeasureLogs,
                MeasureDatas = measureDataAndLog.MeasureDatas,
                NextTimeFetchDataInService = _storeManager.MeasureDataCache.NextTimeFetchDataInService,
                LatestFetchDataInService = _storeManager.MeasureDataCache.LatestFetchDataInService
            };
        }

        [HttpPost]
        [Route("GetPortServerNotifier")]
        public int? Get(GetPortServerNotifierRequest request)
        {
            return _storeManager.MeasureDataCache.GetPortServerNotifier();
        }

        [HttpPost]
        [Route("GetMeasureData")]
        public GetMeasureDataReponse Get(GetMeasureDataRequest request)
        {
            DTO.ServiceLogger.PrintMessage("Get Data");

            // Nothing from the request is used; the cache's current values are returned as they
            // are.
            var measureData = _storeManager.MeasureDataCache.GetCurrents();

            return new GetMeasureDataReponse()
            {
                MeasureDatas = measureData
            };
        }

        [HttpPost]
        [Route("UpdateLockControls")]
        public UpdateLockControlReponse Post(UpdateLockControlRequest request)
        {
            try
            {
                DTO.ServiceLogger.PrintMessage($"Get UpdateLockControlRequest");

                // The cache's boolean result goes back unchanged, with Message null whether it is
                // true or false; only an exception sets Message.
                var IsSuccess = _storeManager.MeasureDataCache.WriteLockControl(request.IDDevice, request.LockControlState1, request.LockControlState2);
                return new UpdateLockControlReponse
                {
                    IsSuccess = IsSuccess,
                    Message = null
                };
            }
            catch (Exception ex)
            {
                // The whole exception is logged, while only its Message reaches the client.
                DTO.ServiceLogger.PrintMessage(ex);
                return new UpdateLockControlReponse
                {
                    IsSuccess = false,
                    Message = ex.Message
                };
            }
        }

        [HttpPost]
        [Route("PostUpdateCalibMode")]
        public UpdateCalibModeRespone Post(UpdateCalibModeRequest request)
        {
            try
            {
                DTO.ServiceLogger.PrintMessage($"Get PutUpdateCalibModeRequest");

                // Follows the same pattern as UpdateLockControls: the response carries either the
                // cache's result or the caught exception's message.
                var IsSuccess = _storeManager.MeasureDataCache.UpdateCalibMode(request.IDDevice, request.CalibMode);
                return new UpdateCalibModeRespone
                {
                    IsSuccess = IsSuccess,
                    Message = null
                };
            }
            catch (Exception ex)
            {
                DTO.ServiceLogger.PrintMessage(ex);
                return new UpdateCalibModeRespone
                {
                    IsSuccess = false,
                    Message = ex.Message
                };
            }
        }

        [HttpPost]
        [Route("GetCalibFormula")]
        public GetCalibFormulaResponse Get(GetCalibFormulaRequest request)
        {
            return new GetCalibFormulaResponse
            {
                Requeted = _storeManager.MeasureDataCache.GetCalibRequestedFormulas(),
                Requeting = _storeManager.MeasureDataCache.GetCalibRequestingFormulas()
            };
        }

        [HttpPost]
        [Route("GetMeasureDataReport")]
        public async Task<GetMeasureDataReportResponse> Post(GetMeasureDataReportRequest request)
        {
            // Missing bounds are filled in: no ToTime means now, and no FromTime means 35 minutes
            // before the chosen end. With ToTime 10:00 and no FromTime, the range is 09:25 to
            // 10:00.
            var to = request.ToTime == null ? DateTime.Now : request.ToTime.GetValueOrDefault();
            var from = request.FromTime == null ? to.AddMinutes(-35) : request.FromTime.GetValueOrDefault();
            // A new repository is created for each call and queried directly, bypassing
            // MeasureDataCache; the result is materialised with ToList for the response.
            IEnumerable<MeasureDataEntity> data = await new MeasureDataRepository().GetDataByDevice(from, to, request.IdDevices);
            return new GetMeasureDataReportResponse
            {
                MeasureDatas = data.ToList(),
            };
        }
    }
}

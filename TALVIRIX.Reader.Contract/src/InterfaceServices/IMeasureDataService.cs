/*
 * Measurement data service whose overloads are chosen by request type. Every call is synchronous
 * except the report Post, which returns a Task. It covers reading data and logs, lock and
 * calibration-mode updates, calibration formulas and a nullable port number.
 */
using TALVIRIX.Reader.Contract.Requests;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IMeasureDataService
  {
    GetMeasureDataReponse Get(GetMeasureDataRequest request);
    UpdateLockControlReponse Post(UpdateLockControlRequest request);
    GetMeasureLogResponse Get(GetMeasureLogRequest request);
    GetInfoTimeFetchDataInServiceResponse Get(GetInfoTimeFetchDataInServiceRequest request);
    GetMeasureDataAndLogsResponse Get(GetMeasureDataAndLogsRequest request);
    int? Get(GetPortServerNotifierRequest request);

    UpdateCalibModeRespone Post(UpdateCalibModeRequest request);

    GetCalibFormulaResponse Get(GetCalibFormulaRequest request);
    Task<GetMeasureDataReportResponse> Post(GetMeasureDataReportRequest request);
  }
}

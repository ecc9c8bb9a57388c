/*
 * Route name constants grouped by service area in nested classes. Each value equals the RouteSlash
 * path on the matching request class. The attributes use string literals rather than these
 * constants, so renaming a route means editing both places to keep them equal.
 */
namespace TALVIRIX.Reader.Contract
{
  public class WCFRoutes
  {
    /// <summary>
    /// Empty constructor; every member is a const, so no instance is needed to read them.
    /// </summary>
    public WCFRoutes()
    {
    }

    public class MeasureData
    {
      public const string GetMeasureData = "GetMeasureData";
      public const string UpdateLockControls = "UpdateLockControls";
      /// <summary>
      /// Unlike its neighbours, this value keeps the Request suffix, matching the attribute on
      /// GetInfoTimeFetchDataInServiceRequest.
      /// </summary>
      public const string GetInfoTimeFetchDataInServiceRequest = "GetInfoTimeFetchDataInServiceRequest";
      public const string GetMeasureDataAndLogs = "GetMeasureDataAndLogs";
      public const string GetPortServerNotifier = "GetPortServerNotifier";
      public const string PostUpdateCalibMode = "PostUpdateCalibMode";
      public const string GetCalibFormula = "GetCalibFormula";
      public const string GetMeasureDataReport = "GetMeasureDataReport";
    }

    public class Measure
    {
      public const string InsertMeasure = "InsertMeasure";
    }

    public class CommentMeasureData
    {
      public const string SaveComment = "SaveComment";
      public const string GetComment = "GetComment";
    }

    public class DeviceConfig
    {
      public const string Reload = "Reload";
      public const string GetDeviceConfig = "GetDeviceConfig";
      public const string GetDeviceByID = "GetDeviceByID";
      public const string UpdateOnOff = "UpdateOnOff";
      public const string SaveDeviceConfig = "SaveDeviceConfig";
    }
    /// <summary>
    /// GetLogs has its own group even though IMeasureDataService declares the matching Get.
    /// </summary>
    public class MeasureLog
    {
      public const string GetLogs = "GetLogs";
    }

    public class Config
    {
      public const string GetConfig = "GetConfig";
    }

    public class DetectorConfig
    {
      public const string GetDetectorConfig = "GetDetectorConfig";
      public const string SaveDetectorConfig = "SaveDetectorConfig";
      public const string DeleteDetector = "DeleteDetector";
    }

    public class SettingApp
    {
      public const string GetSettingApp = "GetSettingApp";
      public const string SaveSettings = "SaveSettings";
    }

  }
}

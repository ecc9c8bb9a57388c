using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// Ordered by display priority: where several cases meet, the highest value is shown. The live
    /// charts and the line report name the cases the service sets otherwise; each of their names
    /// carries the value of the service's case that means the same thing, after the "=".
    /// </summary>
    public enum EnumChartCase
    {
        NotWrited = 0,
        Normal, InWork, BackgroundNormal, BackgroundBelow, BackgroundAbove, Below, Above, RateOther, RateBoundaryPlateau,
        PlateauBoundaryBoundariesAltitude, Antony,
        DeviceMeasureFigure = 24, ViewRangeNw, SKodModeMeasuring,
        DeviceCalibRequesting = 34, DeviceCalibRequested, DeviceNotReady, InService, DeviceAyncToServerRealtimeWrited,
        FormulasError = 40, DetectorFaulty, Off = 47,

        // The live charts' names (ValueChartDaraFactory).
        NoColorAfterStabalize = NotWrited, AlarmColorAfterStabalize = InWork, HighAlarmColorBeforeStabalize = DeviceMeasureFigure,
        ExceptionFromIMSAT = FormulasError, ExceptionFromSystem = DetectorFaulty, SystemTestMode = Off, NoFormula = ViewRangeNw,
        SkodMode = SKodModeMeasuring, CalibRequesting = DeviceCalibRequesting, CalibRequetsed = DeviceCalibRequested,
        CalibWithAlarm = DeviceNotReady, CalibNoAlarm = InService, CalibStart = DeviceAyncToServerRealtimeWrited,

        // The line report's names (ChartDrawingComponent.CreateLineGraphic).
        UnAvailable = NotWrited, Thap = InWork, TrungBinh = DeviceMeasureFigure, Error = FormulasError,
        Disconnected = DetectorFaulty, Kem = ViewRangeNw, qs_Kem = SKodModeMeasuring, Cao_TrungThap = DeviceCalibRequesting,
        Cao_CaoTrung = DeviceCalibRequested, Cao_CaoTrung_TrungThap = DeviceNotReady, Cao = InService,
        CaoTot = DeviceAyncToServerRealtimeWrited,
    }
}

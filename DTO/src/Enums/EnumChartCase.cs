using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// Ordered by display priority: where several cases meet, the highest value is shown.
    /// </summary>
    public enum EnumChartCase
    {
        NotWrited = 0,
        Normal, InWork, BackgroundNormal, BackgroundBelow, BackgroundAbove, Below, Above, RateOther, RateBoundaryPlateau,
        PlateauBoundaryBoundariesAltitude, Antony,
        Thap, TrungBinh, Kem, qs_Kem, Cao_TrungThap, Cao_CaoTrung, Cao_CaoTrung_TrungThap, Cao, CaoTot,
        NoColorAfterStabalize, HighAlarmColorBeforeStabalize, AlarmColorAfterStabalize,
        DeviceMeasureFigure, ViewRangeNw, SKodModeMeasuring, SkodMode, SystemTestMode,
        CalibStart, CalibRequesting, CalibRequetsed, CalibNoAlarm, CalibWithAlarm,
        DeviceCalibRequesting, DeviceCalibRequested, DeviceNotReady, InService, DeviceAyncToServerRealtimeWrited,
        NoFormula, FormulasError, DetectorFaulty, ExceptionFromIMSAT, ExceptionFromSystem, Error,
        UnAvailable, Disconnected, Off,
    }
}

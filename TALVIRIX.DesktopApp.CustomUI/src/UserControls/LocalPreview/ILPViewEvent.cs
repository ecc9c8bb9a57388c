using DatabaseEntity.dbTALVIRIX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview
{
    /// <summary>
    /// What a multi-device chart asks its host for: the readings of some devices over a time range
    /// and the detector that scales a device's values.
    /// </summary>
    public interface ILPViewEvent
    {
        Task<List<MeasureDataEntity>> GetMeasureData(DateTime fromTime, DateTime toTime, List<Guid> deviceIds);
        Task<DetectorConfigEntity> GetDetectorConfig(string detectorId);
    }
}

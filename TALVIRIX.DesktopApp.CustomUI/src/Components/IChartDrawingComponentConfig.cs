using DatabaseEntity.dbTALVIRIX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// What the line report draws (Input, changed in place by the report) and where its readings
    /// come from.
    /// </summary>
    public interface IChartDrawingComponentConfig
    {
        IChartDrawingInput Input { get; }

        Task<List<MeasureDataEntity>> GetMeasureData(DateTime fromTime, DateTime toTime, List<Guid> deviceIds);
    }
}

/*
 * Turns one MeasureDataEntity into a one-item LineGraphic spanning x 0 to 100, choosing the pen
 * first from the entity's chart case and otherwise from the measured value read as a lock state.
 * The value comes from the GetValue delegate, normally set through From, and is passed into
 * GetGraphicItem with the entity.
 */
using ClassHelper;
using DTO.Enums;
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory
{
    public class ChartDaraFactoryHelper : IChartDataFactory<MeasureDataEntity>
    {
        public LineGraphic GetLineGraphics(MeasureDataEntity measureDataEntity, DetectorConfigEntity detectorConfig)
        {
            // If GetValue is unset, value is null here, so only the chart case can produce a pen.
            LineGraphicItem item = GetGraphicItem(0, 100, measureDataEntity, GetValue?.Invoke(measureDataEntity), detectorConfig);
            return new LineGraphic
            {
                Items = new System.Collections.Generic.List<LineGraphicItem> { item }
            };
        }
        public System.Func<MeasureDataEntity, double?> GetValue { get; set; }
        public static ChartDaraFactoryHelper From(System.Func<MeasureDataEntity, double?> getValue)
        {
            return new ChartDaraFactoryHelper
            {
                GetValue = getValue
            };
        }
        public LineGraphicItem GetGraphicItem(int XStart, int XEnd, MeasureDataEntity measureDataEntity, double? value, DetectorConfigEntity detector)
        {
            // A null ChartCase is treated as Normal; To is given Normal as its fallback argument.
            switch (measureDataEntity.ChartCase?.To(EnumChartCase.Normal) ?? EnumChartCase.Normal)
            {
                case EnumChartCase.RateOther:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.Off);
                case EnumChartCase.RateBoundaryPlateau:
                    // Zero-width item: XStart is used for both ends, e.g. 0 to 0.
                    return new LineGraphicItem(XStart, XStart, PenConfig.NULL);
                // Every case from here down only breaks, so the pen is decided by the value switch
                // below.
                case EnumChartCase.Normal:
                case EnumChartCase.Above:
                case EnumChartCase.Below:
                    break;
                case EnumChartCase.BackgroundAbove:
                case EnumChartCase.BackgroundBelow:
                case EnumChartCase.BackgroundNormal:
                    break;
                case EnumChartCase.Antony:
                    break;
                case EnumChartCase.PlateauBoundaryBoundariesAltitude:
                    break;
                case EnumChartCase.Error:
                    break;
            }

            // A null value switches on null, which matches no case and ends at Empty.
            switch (value?.To(EnumLockControlState.Waiting))
            {
                // Waiting draws nothing and also ends at Empty.
                case EnumLockControlState.Waiting:
                    break;
                case EnumLockControlState.Lock:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.LockState);
                case EnumLockControlState.Unlock:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.UnlockState);
            }

            // Reached for a null value, for Waiting, or for any lock state not matched above.
            return LineGraphicItem.Empty;
        }
    }
}

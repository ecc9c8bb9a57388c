namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory
{
    using DatabaseEntity.dbTALVIRIX;
    using TALVIRIX.DesktopApp.CustomUI.Components;

    /// <summary>
    /// Turns one item (a reading or a comment) into the segments of one chart row. index is the
    /// item's position in its loaded batch.
    /// </summary>
    public interface IChartDataFactory<T>
    {
        IChartGraphic GetLineGraphics(T data, DetectorConfigEntity detectorConfig, int index);

        /// <summary>
        /// The row drawn where there is no data.
        /// </summary>
        IChartGraphic GetLineGraphicsDefault();
    }
}

using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Sent when a multi-device chart moves: its config (with the new window) and the row at
    /// TopTime, null when that row has no data.
    /// </summary>
    public class MoveChart10Data<T>
    {
        public bool IsViewingArchive { get; set; }
        public IChart10ComponentConfig CurrentConfig { get; set; }
        public IChart10Graphic<T> CurrentData { get; set; }
    }
}

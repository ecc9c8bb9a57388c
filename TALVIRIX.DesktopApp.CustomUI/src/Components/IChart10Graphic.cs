using System.Collections.Generic;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// One row of the multi-device chart: the readings behind it and how it is painted at pixel y.
    /// </summary>
    public interface IChart10Graphic<T>
    {
        List<T> Data { get; }

        void Draw(Graphics g, int y);
    }
}

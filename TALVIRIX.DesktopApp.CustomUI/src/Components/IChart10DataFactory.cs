using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// Loads the readings of the given devices in [fromTime, toTime] as chart rows, and gives the
    /// row drawn where there is no data.
    /// </summary>
    public interface IChart10DataFactory<T>
    {
        Task<List<IChart10Graphic<T>>> GetLineGraphics(DateTime fromTime, DateTime toTime, List<Guid> deviceIds);

        IChart10Graphic<T> GetLineGraphicsDefault();
    }
}

/*
 * Two chart drawing styles, codes 0 and 1; TryChangeType rejects any other code.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumChartDrawingType
    {
        ColorfulLine = 0,
        GreenLine = 1,
    }
}

/*
 * Formula kinds whose Description texts equal their names, so GetDescription returns the same text
 * either way.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumFormulaType
    {
        [Description("Value")]
        Value = 0,
        [Description("Const")]
        Const = 1,
        [Description("PosEq")]
        PosEq = 2,
        [Description("Eq0")]
        Eq0 = 3,
    }
}

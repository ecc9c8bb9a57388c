using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// The SKod steps, in the order a device goes through them up to Measured.
    /// </summary>
    public enum EnumSKodMode
    {
        [Description("SKOD-REQ")]
        RequestingSingle = 0,
        [Description("SKOD-1")]
        MeasuringSingle1 = 1,
        [Description("SKOD-2")]
        MeasuringSingle2 = 2,
        [Description("SKOD-END")]
        Measured = 3,
    }
}

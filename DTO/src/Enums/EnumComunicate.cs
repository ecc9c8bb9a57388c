/*
 * Message kinds with codes 0 to 4; TryChangeType treats any other code as not convertible.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumComunicate
    {
        Unknown = 0,
        SubcribeCallback = 1,
        SubcribeCallbackReplay = 2,
        SubcribeCallbackDuplicateReplay = 3,
        HasNewDataReplay = 4,
    }
}

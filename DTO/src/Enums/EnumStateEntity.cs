/*
 * Entity states Valid (0) and Start (1); converting any other code fails.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumStateEntity
    {
        Valid = 0,
        Start = 1,
    }
}

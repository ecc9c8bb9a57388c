/*
 * Only code 0 is defined, so converting any other code fails.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumSettingApp
    {
        TimeBlockingRequestCalib = 0,
    }
}

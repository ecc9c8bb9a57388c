/*
 * Formats values with the invariant culture, so the output does not depend on the machine's
 * regional settings. The FormatTime overloads do exactly what the FormatDateTime overloads do.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ClassHelper
{
    public static class TextFormatHelper
    {
        public static string StringJoin<T>(this IEnumerable<T> items, string separator)
        {
            // A null sequence yields an empty string, and null items inside it become empty
            // entries.
            return items == null ? string.Empty : string.Join(separator, items);
        }

        public static string FormatDateTime(this DateTime value, string format)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string FormatDateTime(this DateTime? value, string format)
        {
            // A null date gives null, not an empty string.
            return value?.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string FormatTime(this DateTime value, string format)
        {
            return FormatDateTime(value, format);
        }

        public static string FormatTime(this DateTime? value, string format)
        {
            return FormatDateTime(value, format);
        }

        public static string FormatNumber(double value, string format)
        {
            // For example, 1234.5 with "N2" gives "1,234.50".
            return value.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}

/*
 * Inclusive range checks, so a value equal to either bound is inside.
 */
using System;

namespace ClassHelper
{
    /// <summary>
    /// Inclusive range checks; a null bound leaves that side open.
    /// </summary>
    public static class CompareHelper
    {
        public static bool IsBetween<T>(this T value, T from, T to) where T : IComparable<T>
        {
            // Both bounds are required here; for example, 5.IsBetween(1, 5) is true.
            return value.CompareTo(from) >= 0 && value.CompareTo(to) <= 0;
        }

        public static bool IsBetween<T>(this T? value, T? from, T? to) where T : struct, IComparable<T>
        {
            // A null value is never in range, but a null bound is open, so 7 with bounds null and
            // 5 is false.
            return value.HasValue
                && (!from.HasValue || value.Value.CompareTo(from.Value) >= 0)
                && (!to.HasValue || value.Value.CompareTo(to.Value) <= 0);
        }

        public static bool IsBetween(this long value, long? from, long? to)
        {
            // Routes plain longs to the nullable check so their bounds may be null.
            return IsBetween((long?)value, from, to);
        }
    }
}

/*
 * TryChangeType is the single conversion routine behind everything else here. CastTo and its int
 * and byte shortcuts wrap it with a fallback value, and FillValueTo passes every copied property
 * value through it, so changing its rules changes all three. Clone and DeepCopy make copies, one
 * with MemberwiseClone and one with a Newtonsoft JSON round trip. ToJson and ToTimeSpan stand
 * alone and swallow failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace ClassHelper
{
    /// <summary>
    /// Conversions between values, enums, nullables and strings, and property copies between objects.
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// Converts any value to T; returns defaultValue when the value is null or cannot be converted
        /// (an enum code that is not defined counts as not convertible).
        /// </summary>
        public static T CastTo<T>(this object value, T defaultValue = default(T))
        {
            // A conversion that succeeds but yields null also falls back; "abc" as int fails
            // inside Convert.ChangeType, so CastTo<int>("abc", 7) returns 7.
            return TryChangeType(value, typeof(T), out object result) && result != null ? (T)result : defaultValue;
        }

        public static int CastToInt(this object value, int defaultValue = 0)
        {
            return CastTo<int>(value, defaultValue);
        }

        public static byte CastToByte(this object value, byte defaultValue = 0)
        {
            // A value outside 0 to 255, such as 300, overflows in Convert.ChangeType; the overflow
            // is caught and the default is returned.
            return CastTo<byte>(value, defaultValue);
        }

        /// <summary>
        /// Returns false with a null result whenever no rule applies; exceptions from parsing or
        /// converting are caught, not passed on.
        /// </summary>
        public static bool TryChangeType(object value, Type type, out object result)
        {
            result = null;
            if (value == null)
                return false;
            // A nullable target converts to its underlying type, and the boxed result also fits
            // the nullable type, so int? and int behave alike.
            var target = Nullable.GetUnderlyingType(type) ?? type;
            // A value already of the target type is returned unchanged; for an enum target this
            // also skips the IsDefined check below.
            if (target.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            try
            {
                if (target.IsEnum)
                {
                    if (value is string text)
                    {
                        text = text.Trim();
                        // Whitespace-only text fails. Other text is matched to a member name first
                        // and then read as a number, so " posEq " becomes PosEq and "3" becomes
                        // Eq0 of EnumFormulaType.
                        if (text.Length == 0 || !TryParseEnum(target, text, out result))
                            return false;
                    }
                    else
                    {
                        // Numbers pass through Convert.ToInt64, which rounds fractions to the
                        // nearest whole number, so 2.7 becomes code 3.
                        result = Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
                    }
                    // Only codes the enum defines pass, so "9" or 9 for EnumFormulaType produce a
                    // value but return false.
                    return Enum.IsDefined(target, result);
                }
                if (target == typeof(string))
                {
                    // Any value, enums included, becomes its invariant-culture text, so 1.5 gives
                    // "1.5" whatever the machine culture.
                    result = Convert.ToString(value, CultureInfo.InvariantCulture);
                    return true;
                }
                if (value is Enum)
                {
                    // An enum source is replaced by its numeric code, so enums convert to int,
                    // double and similar types by code.
                    value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                }
                if (value is string s)
                {
                    // Guid and TimeSpan text is parsed here; when parsing fails, result holds the
                    // type's default while false is returned.
                    if (target == typeof(Guid))
                    {
                        var ok = Guid.TryParse(s, out Guid g);
                        result = g;
                        return ok;
                    }
                    if (target == typeof(TimeSpan))
                    {
                        var ok = TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out TimeSpan t);
                        result = t;
                        return ok;
                    }
                    // Blank text is rejected here, before Convert.ChangeType would throw on it for
                    // numeric targets.
                    if (s.Trim().Length == 0)
                        return false;
                }
                // The remaining convertible values use the invariant culture; failures such as
                // "1.5" to int or 300 to byte throw and are caught below.
                if (value is IConvertible)
                {
                    result = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception)
            {
                // Every exception above ends here, and clearing result ensures callers never see a
                // partly set value.
                result = null;
            }
            return false;
        }

        /// <summary>
        /// The name match ignores case and runs before the numeric parse, so text that names a
        /// member is never read as a number. A parsed number is returned without checking that the
        /// enum defines it; the caller makes that check.
        /// </summary>
        private static bool TryParseEnum(Type enumType, string text, out object result)
        {
            result = null;
            var name = Enum.GetNames(enumType).FirstOrDefault(q => string.Equals(q, text, StringComparison.OrdinalIgnoreCase));
            if (name != null)
            {
                result = Enum.Parse(enumType, name);
                return true;
            }
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out long number))
            {
                result = Enum.ToObject(enumType, number);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A shallow copy: a new instance with the same field values.
        /// </summary>
        public static T Clone<T>(this T obj)
        {
            // A null input returns default(T) without using reflection.
            if (obj == null)
                return default(T);
            // MemberwiseClone is protected on object, so it is reached through reflection;
            // reference fields in the copy point to the same objects as the original.
            var memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)memberwiseClone.Invoke(obj, null);
        }

        /// <summary>
        /// An independent copy made through a JSON round trip.
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            if (obj == null)
                return default(T);
            var json = JsonConvert.SerializeObject(obj);
            // Deserialising into the runtime type keeps the members of a derived type; only what
            // the serializer writes survives the copy.
            return (T)JsonConvert.DeserializeObject(json, obj.GetType());
        }

        /// <summary>
        /// Copies every public readable property of source onto the same-named writable property of
        /// target, converting between numbers, enums and nullables. Names in ignoreProperties are skipped;
        /// when onlyProperties is given, only those names are copied.
        /// </summary>
        public static T FillValueTo<T>(this object source, T target, IEnumerable<string> ignoreProperties = null, IEnumerable<string> onlyProperties = null)
        {
            // Nothing is copied when either side is null, and target is returned as given.
            if (source == null || target == null)
                return target;
            var ignores = ignoreProperties?.ToList();
            var onlys = onlyProperties?.ToList();
            // Grouping by name keeps a single property when a type declares a name twice, as with
            // a member hidden by new; without it ToDictionary would throw on the duplicate key.
            var targetProperties = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(q => q.CanWrite && q.GetSetMethod() != null && q.GetIndexParameters().Length == 0)
                .GroupBy(q => q.Name)
                .ToDictionary(q => q.Key, q => q.First());
            foreach (var property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetGetMethod() == null || property.GetIndexParameters().Length > 0)
                    continue;
                // Names match exactly and case-sensitively. A name in both lists is skipped,
                // because the ignore list is checked first.
                if (ignores?.Contains(property.Name) == true || (onlys != null && !onlys.Contains(property.Name)))
                    continue;
                if (!targetProperties.TryGetValue(property.Name, out PropertyInfo targetProperty))
                    continue;
                var value = property.GetValue(source, null);
                var targetType = targetProperty.PropertyType;
                // A null source value clears reference-type and nullable targets but leaves a
                // non-nullable value type, such as a Guid ID, unchanged.
                if (value == null)
                {
                    if (!targetType.IsValueType || Nullable.GetUnderlyingType(targetType) != null)
                        targetProperty.SetValue(target, null, null);
                }
                else if (TryChangeType(value, targetType, out object converted))
                {
                    // A value that cannot be converted, such as an undefined enum code, leaves the
                    // target property as it was.
                    targetProperty.SetValue(target, converted, null);
                }
            }
            return target;
        }

        /// <summary>
        /// Parses a time span such as "00:10:00"; null when the text is not one.
        /// </summary>
        public static TimeSpan? ToTimeSpan(string value)
        {
            // Null or blank text fails the parse and yields null; "1.02:00:00" reads as one day
            // and two hours.
            if (TimeSpan.TryParse(value?.Trim(), CultureInfo.InvariantCulture, out TimeSpan result))
                return result;
            return null;
        }

        /// <summary>
        /// Serialises any object with Newtonsoft; loops and members that throw are skipped.
        /// </summary>
        public static string ToJson(object value, bool isIgnoreNull = true)
        {
            // Reference loops are dropped, and the Error handler marks each member error as
            // handled, so serialisation continues past properties that throw.
            var settings = new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                NullValueHandling = isIgnoreNull ? NullValueHandling.Ignore : NullValueHandling.Include,
                Error = (sender, args) => args.ErrorContext.Handled = true,
            };
            try
            {
                return JsonConvert.SerializeObject(value, settings);
            }
            catch (Exception)
            {
                // If serialisation still throws, the object's ToString is returned, or null for a
                // null value.
                return value?.ToString();
            }
        }
    }
}

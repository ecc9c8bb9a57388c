/*
 * Turns an enum value into display text: the DescriptionAttribute text of its field when there is
 * one, otherwise its name. For example, EnumSwitchingOffType.AlarmUW gives "Alarm UW".
 */
using System;
using System.ComponentModel;

namespace ClassHelper
{
    public static class EnumHelper
    {
        /// <summary>
        /// The text of the member's [Description], or its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            if (value == null)
                return null;
            var name = value.ToString();
            // Undefined codes and combined flag values have no field of their own, so their
            // ToString text is returned.
            var field = value.GetType().GetField(name);
            if (field != null && Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute description)
                return description.Description;
            return name;
        }
    }
}

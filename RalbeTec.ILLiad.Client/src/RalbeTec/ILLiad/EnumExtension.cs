using System;
using System.ComponentModel;
using Enumerations = RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad
{
    /// <summary>
    /// Extends enums to return the string representation of the enum.
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// Converts an enum to a string value.  For converted strings with spaces, see GetDisplayString().
        /// </summary>
        public static string ConvertToString(this Enum enumValue)
        {
            var converter = TypeDescriptor.GetConverter(enumValue.GetType());
            return GetStringFromConverter(converter, enumValue);
        }

        /// <summary>
        /// Converts a string value to an enum
        /// </summary>
        public static T ToEnum<T>(this string enumValue) where T : struct
        {
            var converter = TypeDescriptor.GetConverter(typeof(T));

            // Converter parsing is preferred so text produced by a custom converter can be read
            // back; Enum.Parse is the fallback and throws on null or unmatched text.
            if (converter != null && converter.CanConvertFrom(typeof(string)))
            {
                return (T)converter.ConvertFromString(enumValue);
            }

            return (T)Enum.Parse(typeof (T), enumValue);
        }

        private static string GetStringFromConverter(TypeConverter converter, Enum enumValue)
        {
            // Whatever the converter is, its ConvertToString result is used; Enum.GetName is
            // reached only when no converter is found, and it returns null for a value that
            // matches no named member.
            if (converter != null) return converter.ConvertToString(enumValue);
            return Enum.GetName(enumValue.GetType(), enumValue);
        }

        /// <summary>
        /// Gets a string representation of an enum. For Specific Enums, will return a string with spaces (So not technically an enum "ToString()",but useful for display).
        /// </summary>
        public static string GetDisplayString(this Enum enumValue)
        {
            var converter = TypeDescriptor.GetConverter(enumValue.GetType());

            // TypeDescriptor.GetConverter returns the type's own converter when the enum carries
            // one, so only enums with that converter get spaced display text.
            if (converter != null && converter is Enumerations.EnumTypeConverter) 
            {
                return ((Enumerations.EnumTypeConverter)converter).ConvertToDisplayString(enumValue);
            }

            // fallback
            return GetStringFromConverter(converter, enumValue);
        }
    }
}

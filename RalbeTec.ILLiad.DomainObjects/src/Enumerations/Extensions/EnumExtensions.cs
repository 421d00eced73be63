using System;
using System.ComponentModel;
using RalbeTec;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Used for extending enumerator functionality. 
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Converts an enumerator to its string value.
        /// </summary>
        /// <param name="enumValue">The enumerator to convert to a string.</param>
        /// <returns></returns>
        public static string ConvertToString(this Enum enumValue)
        {
            // Resolves the converter registered through the enum's TypeConverter attribute, so an
            // EnumValueString stored name wins over the member name.
            var converter = TypeDescriptor.GetConverter(enumValue.GetType());

            return GetStringFromConverter(converter, enumValue);
        }

        /// <summary>
        /// Converts a string value to its enumerator value.
        /// </summary>
        /// <typeparam name="T">The type of the enumerator.</typeparam>
        /// <param name="enumValue">The string value to convert to an enumerator.</param>
        public static T ToEnum<T>(this string enumValue) where T : struct
        {
            var converter = TypeDescriptor.GetConverter(typeof(T));

            if (converter != null && converter.CanConvertFrom(typeof(string)))
            {
                // Goes through the converter so stored names such as "Doc Del" map back to DocDel,
                // which Enum.Parse alone would reject.
                return (T)converter.ConvertFromString(enumValue);
            }

            // Throws when the text matches no member name.
            return (T)Enum.Parse(typeof(T), enumValue);
        }        

        /// <summary>
        /// Converts an enumerator value to its associated display text.
        /// </summary>
        /// <param name="enumValue">The enumerator to convert to a string.</param>
        /// <returns></returns>
        public static string GetDisplayString(this Enum enumValue)
        {
            var converter = TypeDescriptor.GetConverter(enumValue.GetType());

            var enumConverter = converter as EnumTypeConverter;
            
            if (enumConverter != null)
            {
                // Only the EnumTypeConverter knows about EnumDisplayString; any other converter
                // falls back to the stored string.
                return enumConverter.ConvertToDisplayString(enumValue);
            }

            return GetStringFromConverter(converter, enumValue);
        }

        private static string GetStringFromConverter(TypeConverter converter, Enum enumValue)
        {
            if (converter != null)
            {
                return converter.ConvertToString(enumValue);
            }

            // Used only when no converter is found; returns null for a value that matches no
            // single member.
            return Enum.GetName(enumValue.GetType(), enumValue);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Used for converting strings to enumerators.
    /// </summary>
    public class EnumTypeConverter : EnumConverter
    {
        /// <summary>
        /// Initializes an instance of the EnumTypeConverter class.
        /// </summary>
        public EnumTypeConverter(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Gets a collection of standard values for the data type for which this converter is designated.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var field = context.PropertyDescriptor.PropertyType;

            // Parses every member name to collect its stored string and display text as key/value
            // pairs.
            // Names that share one value (another name for a member) are taken once.
            var values = from enumValue in Enum.GetValues(field).Cast<Enum>().Distinct()
                let valueString = enumValue.ConvertToString()
                let displayString = enumValue.GetDisplayString()
                select new KeyValuePair<string, string>(valueString, displayString);

            // ToDictionary throws if two members share the same stored string.
            var dict = values.ToDictionary(k => k.Key, v => v.Value);
            
            // Writes the dictionary back into the context property only when that property accepts
            // this dictionary type.
            if (field.IsInstanceOfType(dict))
                context.PropertyDescriptor.SetValue(context.Instance, dict);
            
            return new StandardValuesCollection(dict.Keys);
        }

        /// <summary>
        /// Reads a string through <see cref="ConvertFromString(string)"/>, so callers of the
        /// <see cref="TypeConverter"/> get the stored strings too.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var text = value as string;
            return text != null ? ConvertFromString(text) : base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Writes a string through <see cref="ConvertToString(object)"/>, so callers of the
        /// <see cref="TypeConverter"/> get the stored strings too.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(string) && value is Enum ? ConvertToString(value) : base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Converts a <see cref="String"/> value to an <see cref="Enum"/>.
        /// </summary>
        /// <param name="value">The <see cref="String"/> value to convert to an <see cref="Enum"/>.</param>
        /// <returns>An equivelant <see cref="Enum"/> representing <paramref name="value"/>.</returns>
        public object ConvertFromString(string value)
        {
            var enumType = EnumType;

            var enumMembers = enumType.GetEnumNames();

            // Matching against EnumValueString is exact and case-sensitive, and the first matching
            // member wins.
            foreach (var eTemp in from eTemp in enumMembers
                let enumMember = enumType.GetMember(eTemp)
                let attributes = enumMember[0].GetCustomAttributes(typeof (EnumValueStringAttribute), false)
                where attributes.Count() > 0
                let vAttr = attributes.First() as EnumValueStringAttribute
                where vAttr != null && string.Equals(value, vAttr.Value)
                select eTemp)
            {
                return Enum.Parse(enumType, eTemp);
            }

            // Falls back to member names, so both "Doc Del" and "DocDel" parse; unknown text
            // throws.
            return Enum.Parse(enumType, value);
        }

        /// <summary>
        /// Converts an <see cref="Enum"/> value to its <see cref="string"/> equivalent.
        /// </summary>
        /// <param name="value">The <see cref="Enum"/> value to convert to its string equivalent.</param>
        /// <returns></returns>
        public string ConvertToString(object value)
        {
            var enumType = EnumType;

            // GetField returns null for combined flags such as "A, B", so no attribute is looked up
            // for them.
            var enumVal = enumType.GetField(value.ToString());

            var stringValueAttributes = enumVal != null
                ? enumVal.GetCustomAttributes(typeof (EnumValueStringAttribute), false)
                : new object[0];

            if (stringValueAttributes.Length > 0)
            {
                return ((EnumValueStringAttribute) stringValueAttributes[0]).Value;
            }

            var valueString = value.ToString().Split(',').Select(s => s.Trim());

            // Member names are joined with spaces instead of commas.
            return string.Join(" ", valueString.ToArray());
        }

        /// <summary>
        /// Converts an <see cref="Enum"/> value to its associated display string.
        /// </summary>
        /// <param name="value">The <see cref="Enum"/> value to convert to its display string equivalent.</param>
        public string ConvertToDisplayString(object value)
        {
            var enumType = EnumType;

            var names = enumType.GetEnumNames();

            foreach (var eTemp in from eTemp in names
                let enumValue = enumType.GetField(value.ToString())
                let enumMemberInfo = enumType.GetMember(eTemp)
                let fields = enumMemberInfo[0].GetCustomAttributes(typeof (EnumDisplayStringAttribute), false)
                where fields.Count() > 0 && string.Equals(value.ToString(), eTemp)
                select eTemp)
            {
                // Looked up again by name to read inherited attributes as well.
                var displayAttributes = (EnumDisplayStringAttribute[]) enumType.GetFields(BindingFlags.Public | BindingFlags.Static).
                    Where(e => e.Name == eTemp).First().GetCustomAttributes(typeof (EnumDisplayStringAttribute), true);

                if (displayAttributes.Length > 0)
                {
                    return displayAttributes[0].Display;
                }
            }

            // With no display attribute, the display text falls back to the member name or names,
            // joined with spaces.
            var valueString = value.ToString().Split(',').Select(s => s.Trim());

            return string.Join(" ", valueString.ToArray());
        }
    }

}

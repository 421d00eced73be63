using System;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Used to indicate the string an enumerator is stored as in the database.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumValueStringAttribute : Attribute
    {
        /// <summary>
        /// Gets the stored string of the associated enumerator.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="EnumValueStringAttribute"/> class.
        /// </summary>
        /// <param name="value">The stored string of the associated enumerator.</param>
        public EnumValueStringAttribute(string value)
        {
            Value = value;
        }
    }
}

using System;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Used to indicate that the display property of the enumerator.
    /// </summary>
    public class EnumDisplayStringAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the display text of the associated enumerator.
        /// </summary>
        public string Display { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="EnumDisplayStringAttribute"/> class.
        /// </summary>
        /// <param name="display">The display text of the associated enumerator.</param>
        public EnumDisplayStringAttribute(string display)
        {
            // The text is fixed at construction, and the private setter keeps it read-only
            // afterwards.
            Display = display;
        }
    }
}

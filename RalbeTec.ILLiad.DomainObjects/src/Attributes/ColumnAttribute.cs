using System;

namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates that a property whithin a class is a column of its database table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        /// <summary>
        /// Initializes an instance of the ColumnAttribute class; the column takes the property's name.
        /// </summary>
        public ColumnAttribute()
        {
        }

        /// <summary>
        /// Initializes an instance of the ColumnAttribute class with an explicitly defined name.
        /// </summary>
        public ColumnAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets or sets the name of the database column; null means the property's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets whether a date read from this column is treated as UTC.
        /// </summary>
        public bool ForceToUtc { get; set; }
    }
}

using System;

namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates that a property whithin a class represents the primary key of a database table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        /// <summary>
        /// Initializes an instance of the PrimaryKeyAttribute class.
        /// </summary>
        /// <param name="primaryKey">The property name that is the primary key of a database table.</param>
        public PrimaryKeyAttribute(string primaryKey)
        {
            Value = primaryKey;
            // New keys default to auto-numbered, so a table with a key supplied by the caller must
            // set AutoIncrement to false explicitly.
            AutoIncrement = true;
        }

        /// <summary>
        /// Gets the property name of the primary key that is a part of the class.
        /// </summary>
        public string Value { get; private set; }
        
        /// <summary>
        /// Gets or sets the sequence name to use with this database table. If the data provider does not support sequences,
        /// sequence names will have no affect of CRUD operations.
        /// </summary>
        public string SequenceName { get; set; }

        /// <summary>
        /// Indicates that the primary key is an auto-number for the table.
        /// </summary>
        public bool AutoIncrement { get; set; }
    }
}

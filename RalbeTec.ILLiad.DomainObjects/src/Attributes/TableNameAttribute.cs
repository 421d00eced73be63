using System;

namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates the database table a class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes an instance of the TableNameAttribute class.
        /// </summary>
        /// <param name="tableName">The name of the database table.</param>
        public TableNameAttribute(string tableName)
        {
            Value = tableName;
        }

        /// <summary>
        /// Gets the name of the database table.
        /// </summary>
        public string Value { get; private set; }
    }
}

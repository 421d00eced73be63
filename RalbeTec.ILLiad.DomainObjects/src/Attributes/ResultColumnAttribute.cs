namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates that a property whithin a class should only be used for displaying a result in a grid.
    /// </summary>
    /// <remarks>
    /// Due to how Query is written, you cannot use this to return a property from a one-to-many relationship. This attribute can only be used in a situation where you only need values from one row from the results.
    /// </remarks>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class ResultColumnAttribute : ColumnAttribute
    {
        /// <summary>
        /// Initializes an instance of the ColumnAttribute class.
        /// </summary>
        public ResultColumnAttribute()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the ColumnAttribute class with an explicitly defined name.
        /// </summary>
        public ResultColumnAttribute(string name)
            : base(name)
        {
        }
    }
}

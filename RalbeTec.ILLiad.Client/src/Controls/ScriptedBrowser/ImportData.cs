namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// Stores information about an individual value scraped from the screen.
    /// </summary>
    /// <remarks>
    /// Contains both the name the scraped value is stored under in the translation table and
    /// the field the value is being mapped to.
    /// </remarks>
    public class ImportData
    {
        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>The name of the field.</value>
        public string FieldName { get; set;}
        /// <summary>
        /// Gets or sets the name of the targeted translation field.
        /// </summary>
        /// <value>The name of the target field.</value>
        public string TargetField { get; set;}
        /// <summary>
        /// Gets or sets the object data for the <see cref="TargetField"/> data.
        /// </summary>
        /// <value>The value.</value>
        public object Value { get; set;}

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportData"/> class.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="targetField">The target field.</param>
        /// <param name="value">The value.</param>
        public ImportData(string fieldName, string targetField, object value)
        {
            // No checks are done here, so any field may be null.
            FieldName = fieldName;
            TargetField = targetField;
            // Stored as object, so callers must convert it to the target field's type.
            Value = value;
        }
    }
}

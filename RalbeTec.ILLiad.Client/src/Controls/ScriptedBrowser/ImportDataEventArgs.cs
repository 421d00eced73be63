using System;
using System.Collections.Generic;
using System.Data;

namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// The event args used when preparing to store scraped import data.
    /// </summary>
    public class ImportDataEventArgs:EventArgs
    {
        /// <summary>
        /// Gets or sets the name of the data field assigned in the script.
        /// </summary>
        /// <value>The name of the data field.</value>
        public string DataFieldName { get; set; }
        /// <summary>
        /// Gets or sets the name of the translated destination.
        /// </summary>
        /// <value>The name of the translated destination.</value>
        public string TranslatedDestination { get; set; }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }
        /// <summary>
        /// Gets or sets the field data.
        /// </summary>
        /// <value>The field data.</value>
        public Dictionary<string, DataRow> FieldData { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDataEventArgs"/> class.
        /// </summary>
        /// <param name="dataFieldName">Name of the data field.</param>
        /// <param name="translatedDestination">The translated destination.</param>
        /// <param name="value">The value.</param>
        /// <param name="fieldData">The field data.</param>
        public ImportDataEventArgs(string dataFieldName, string translatedDestination, string value, Dictionary<string, DataRow> fieldData)
        {
            // FieldData is kept as a reference and never copied, so handlers share the caller's
            // dictionary.
            DataFieldName = dataFieldName;
            TranslatedDestination = translatedDestination;
            Value = value;
            FieldData = fieldData;
        }
    }
}

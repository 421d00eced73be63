using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using RalbeTec.Marc21;
using RalbeTec.Configuration;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Represents the mapping of holdings information in a z39.50 response.
    /// </summary>
    public class HoldingsMapping : ICloneable {

        private HoldingsMappingType mappingType;
        private string identifier;
        private string callNumber;
        private string location;
        private string availability;
        private bool useRegularExpressionForAvailability;
        private bool replaceAvailableValue;
        private bool replaceNotAvailableValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="HoldingsMapping"/> class.
        /// </summary>
        public HoldingsMapping() {
        }

        /// <summary>
        /// Builds a mapping from a configuration row. Any null column falls back to an empty string
        /// or false, so every string field is non-null after construction.
        /// </summary>
        internal HoldingsMapping( DataRow dataRow ) {
            // Get the mapping type
            if( !dataRow.IsNull( "ZType" ) && ( (string)dataRow["ZType"] ).Equals( "XML", StringComparison.OrdinalIgnoreCase ) )
                mappingType = HoldingsMappingType.Xml;
            else
                mappingType = HoldingsMappingType.Marc;

            identifier = dataRow.IsNull( "ZIdentifier" ) ? string.Empty : (string)dataRow["ZIdentifier"];
            callNumber = dataRow.IsNull( "ZCallNumber" ) ? string.Empty : (string)dataRow["ZCallNumber"];
            location = dataRow.IsNull( "ZLocation" ) ? string.Empty : (string)dataRow["ZLocation"];
            availability = dataRow.IsNull( "ZAvailability" ) ? string.Empty : (string)dataRow["ZAvailability"];

            // Remove any '$' character values
            callNumber = callNumber.Replace( "$", string.Empty );
            // Every '$' is stripped, so a configured value such as "$a" is stored as "a". Mappings
            // set later through the property setters are not stripped.
            location = location.Replace( "$", string.Empty );
            availability = availability.Replace( "$", string.Empty );

            // Regular-expression matching is on only for "RegExp" (any case); a null or different
            // value leaves it off even when a pattern is stored.
            useRegularExpressionForAvailability = ( !dataRow.IsNull( "AvailabilityType" ) && ( (string)dataRow["AvailabilityType"] ).Equals( "RegExp", StringComparison.OrdinalIgnoreCase ) );
            // The pattern is stored independently of the flag above, so a pattern can be present
            // while unused.
            availabilityRegularExpression = dataRow.IsNull( "AvailabilityRegExp" ) ? string.Empty : (string)dataRow["AvailabilityRegExp"];

            // Replacement applies only when the type column equals "Replace" (any case); otherwise
            // the configured text is kept but not flagged for use.
            replaceAvailableValue = ( !dataRow.IsNull( "AvailableTextType" ) && ( (string)dataRow["AvailableTextType"] ).Equals( "Replace", StringComparison.OrdinalIgnoreCase ) );
            availableText = dataRow.IsNull( "AvailableText" ) ? string.Empty : (string)dataRow["AvailableText"];

            // Same rule as for available text, checked on its own column, so the two replacements
            // can be enabled independently.
            replaceNotAvailableValue = ( !dataRow.IsNull( "NotAvailableTextType" ) && ( (string)dataRow["NotAvailableTextType"] ).Equals( "Replace", StringComparison.OrdinalIgnoreCase ) );
            notAvailableText = dataRow.IsNull( "NotAvailableText" ) ? string.Empty : (string)dataRow["NotAvailableText"];
        }

        /// <summary>
        /// Gets or sets the mapping type.
        /// </summary>
        /// <value>The type of the mapping.</value>
        public HoldingsMappingType MappingType {
            get { return mappingType; }
            set { mappingType = value; }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public string Identifier {
            get { return identifier; }
            set { identifier = value; }
        }

        /// <summary>
        /// Gets or sets the call number.
        /// </summary>
        /// <value>The call number.</value>
        public string CallNumber {
            get { return callNumber; }
            set { callNumber = value; }
        }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        public string Location {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Gets or sets the availability.
        /// </summary>
        /// <value>The availability.</value>
        public string Availability {
            get { return availability; }
            set { availability = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current instance should use a regular expression when parsing the value for Availability.
        /// </summary>
        /// <value>
        /// <c>true</c> if [use regular expression for availability]; otherwise, <c>false</c>.
        /// </value>
        public bool UseRegularExpressionForAvailability {
            get { return useRegularExpressionForAvailability; }
            set { useRegularExpressionForAvailability = value; }
        }

        /// <summary>
        /// Gets or sets the availability regular expression.
        /// </summary>
        /// <value>The availability regular expression.</value>
        public string AvailabilityRegularExpression {
            get { return availabilityRegularExpression; }
            set { availabilityRegularExpression = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="HoldingsMapping"/> should replace matched values with the <see cref="AvailableText"/>.
        /// </summary>
        /// <value><c>true</c> if [replace available value]; otherwise, <c>false</c>.</value>
        public bool ReplaceAvailableValue {
            get { return replaceAvailableValue; }
            set { replaceAvailableValue = value; }
        }

        /// <summary>
        /// Gets or sets the available text.
        /// </summary>
        /// <value>The available text.</value>
        public string AvailableText {
            get { return availableText; }
            set { availableText = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="HoldingsMapping"/> should replace matched values with the <see cref="NotAvailableText"/>.
        /// </summary>
        /// <value><c>true</c> if [replace not available value]; otherwise, <c>false</c>.</value>
        public bool ReplaceNotAvailableValue {
            get { return replaceNotAvailableValue; }
            set { replaceNotAvailableValue = value; }
        }

        /// <summary>
        /// Gets or sets the not available text.
        /// </summary>
        /// <value>The not available text.</value>
        public string NotAvailableText {
            get { return notAvailableText; }
            set { notAvailableText = value; }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone() {
            // Produces a copy through the property setters, so no '$' stripping or column defaults
            // are applied; every field value is copied as it stands.
            HoldingsMapping newMapping = new HoldingsMapping();

            newMapping.MappingType = this.mappingType;
            newMapping.Identifier = this.identifier;
            newMapping.CallNumber = this.callNumber;
            newMapping.Location = this.location;
            newMapping.Availability = this.availability;

            newMapping.UseRegularExpressionForAvailability = this.useRegularExpressionForAvailability;
            newMapping.AvailabilityRegularExpression = this.availabilityRegularExpression;

            newMapping.ReplaceAvailableValue = this.replaceAvailableValue;
            newMapping.AvailableText = this.availableText;
            newMapping.ReplaceNotAvailableValue = this.replaceNotAvailableValue;
            newMapping.NotAvailableText = this.notAvailableText;

            return newMapping;
        }

        /// <summary>
        /// These three fields start empty so an instance made with the parameterless constructor
        /// never holds null here.
        /// </summary>
        private string availabilityRegularExpression = string.Empty;

        private string availableText = string.Empty;
        private string notAvailableText = string.Empty;

    }

}

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Represents a Holding record which describes availability and location of a record.
    /// </summary>
    public class Holding {

        /// <summary>
        /// Field values are plain text; this class does not parse or validate them.
        /// </summary>
        private string callNumber;
        private string location;
        private string availability;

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
        /// Initializes a new instance of the <see cref="Holding"/> class.
        /// </summary>
        public Holding() {
            // The parameterless constructor starts every field as an empty string rather than
            // null, so callers can read any property without a null check.
            callNumber = string.Empty;
            location = string.Empty;
            availability = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Holding"/> class.
        /// </summary>
        /// <param name="callNumber">The call number.</param>
        /// <param name="location">The location.</param>
        /// <param name="availability">The availability.</param>
        public Holding( string callNumber, string location, string availability ) {
            // Unlike the parameterless constructor, values are stored as given; passing null
            // leaves that property null.
            this.callNumber = callNumber;
            this.location = location;
            this.availability = availability;
        }
    }
}

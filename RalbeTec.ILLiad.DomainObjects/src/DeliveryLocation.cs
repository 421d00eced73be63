using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the DeliveryLocations table in the ILLiad database.
    /// </summary>
    [TableName("DeliveryLocations")]
    [PrimaryKey("Symbol", AutoIncrement = false)]
    public class DeliveryLocation
    {
        /// <summary>
        /// Gets or sets the symbol for this DeliveryLocation.
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// Gets or sets the value for this DeliveryLocation.
        /// </summary>
        public string Value { get; set; }
    }
}

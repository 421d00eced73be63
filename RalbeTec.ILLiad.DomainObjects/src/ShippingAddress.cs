using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the ShippingAddresses table in the ILLiad database.
    /// </summary>
    [TableName("ShippingAddresses")]
    [PrimaryKey("TransactionNumber", AutoIncrement = false)]
    public class ShippingAddress
    {
        /// <summary>
        /// Gets or sets the transaction number for this ShippingAddress.
        /// </summary>
        public int TransactionNumber { get; set; }
        /// <summary>
        /// Gets or sets the attention line value for this ShippingAddress.
        /// </summary>
        public string Attention { get; set; }
        /// <summary>
        /// Gets or sets the line one of the address for this ShippingAddress.
        /// </summary>
        public string Address1 { get; set; }
        /// <summary>
        /// Gets or sets the line two of the address for this ShippingAddress.
        /// </summary>
        public string Address2 { get; set; }
        /// <summary>
        /// Gets or sets the line three of the address for this ShippingAddress.
        /// </summary>
        public string Address3 { get; set; }
        /// <summary>
        /// Gets or sets the line four of the address for this ShippingAddress.
        /// </summary>
        public string Address4 { get; set; }
    }
}

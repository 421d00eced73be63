using RalbeTec.ILLiad.DomainObjects.Attributes;
using System;
namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Maps one row of the WebPlatformConfig table. The ID is supplied by the caller, not generated
    /// by the database.
    /// </summary>
    [TableName("WebPlatformConfig")]
    [PrimaryKey("ID", AutoIncrement = false)]
    public class WebPlatformConfig
    {
        /// <summary>
        /// The identifier.
        /// </summary>
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the value for NVTGC.
        /// </summary>
        /// <value>The underlying value of the WebPlatformConfig table's NVTGC column.</value>
        public string Nvtgc { get; set; }

        /// <summary>
        /// Gets or sets the value for ApiKey.
        /// </summary>
        /// <value>The underlying value of the WebPlatformConfig table's APIKey column.</value>
        [Column("APIKey")]
        public Guid ApiKey { get; set; }

        /// <summary>
        /// Gets or sets the value for BaseWebserviceUrl.
        /// </summary>
        /// <value>The underlying value of the WebPlatformConfig table's BaseWebserviceUrl column.</value>
        public string BaseWebserviceUrl { get; set; }

        /// <summary>
        /// Gets or sets the value for Description.
        /// </summary>
        /// <value>The underlying value of the WebPlatformConfig table's Description column.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the value for ExternalUserIdMapping.
        /// </summary>
        /// <value>The underlying value of the WebPlatformConfig table's ExternalUserIdMapping column.</value>
        public string ExternalUserIdMapping { get; set; }
    }
}

using System;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// The response of an 'esummary' request.
    /// </summary>
    [Serializable]
    [XmlRoot("eSummaryResult", IsNullable = false)]
    public class eSummaryResult
    {
        /// <summary>
        /// The document summaries.
        /// </summary>
        [XmlElement("DocSum")]
        public DocSum[] DocSum { get; set; }

        /// <summary>
        /// The error reported by the service, if any.
        /// </summary>
        [XmlElement("ERROR")]
        public string ERROR { get; set; }
    }
}

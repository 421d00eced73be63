using System;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// The summary of one record of an Entrez database.
    /// </summary>
    [Serializable]
    public class DocSum
    {
        /// <summary>
        /// The id of the record (the PMID for PubMed).
        /// </summary>
        [XmlElement("Id")]
        public string Id { get; set; }

        /// <summary>
        /// The fields of the record.
        /// </summary>
        [XmlElement("Item")]
        public Item[] Item { get; set; }
    }
}

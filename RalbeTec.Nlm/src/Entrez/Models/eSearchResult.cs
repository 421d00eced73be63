using System;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// The response of an 'esearch' request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/esearch")]
    [XmlRoot(Namespace = "http://tempuri.org/esearch", IsNullable = false)]
    public class eSearchResult
    {
        /// <summary>
        /// The tags of the response; <see cref="ItemsElementName"/> tells which tag each one is.
        /// </summary>
        [XmlElement("Count", typeof(string))]
        [XmlElement("ERROR", typeof(string))]
        [XmlElement("IdList", typeof(eSearchResultIdList))]
        [XmlElement("QueryKey", typeof(string))]
        [XmlElement("QueryTranslation", typeof(string))]
        [XmlElement("RetMax", typeof(string))]
        [XmlElement("RetStart", typeof(string))]
        [XmlElement("WebEnv", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// The tag of each of <see cref="Items"/>.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    /// <summary>
    /// The list of ids found by an 'esearch' request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/esearch")]
    public class eSearchResultIdList
    {
        /// <summary>
        /// The ids of the records.
        /// </summary>
        [XmlElement("Id")]
        public string[] Id { get; set; }
    }
}

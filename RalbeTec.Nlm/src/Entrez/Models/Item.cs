using System;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// A field of a document summary; lists and structures hold child items.
    /// </summary>
    [Serializable]
    public class Item
    {
        /// <summary>
        /// The name of the field.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// The data type of the field.
        /// </summary>
        [XmlAttribute]
        public ItemType Type { get; set; }

        /// <summary>
        /// The child items of a list or structure.
        /// </summary>
        [XmlElement("Item")]
        public Item[] Items { get; set; }

        /// <summary>
        /// The text of the field.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }
    }
}

/*
 * Maps an availability-query response onto objects for XmlSerializer. A Record lists Holding
 * entries, and each Holding carries a nested ItemAvailabilityResponse or detail elements for the
 * library's copies. The types mix two namespaces. Record, holding, performance and resolution
 * types use the aqResponse namespace. The resolver, availability-option and holdings-list types,
 * and the elements under a holding, are unqualified. XmlType names such as recordType bind each
 * class to its schema type name, which differs from the class name.
 */
namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;

    /// <summary>
    /// One record of an availability query: its OCLC number and the libraries holding it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("recordType", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class Record {
        /// <summary>
        /// The OCLC number comes from an attribute of the record element.
        /// </summary>
        [XmlAttribute("oclcNumber")]
        public string OclcNumber { get; set; }

        /// <summary>
        /// Written as a holdings wrapper with one holding child per entry. A null array writes no
        /// holdings element.
        /// </summary>
        [XmlArray("holdings")]
        [XmlArrayItem("holding")]
        public Holding[] Holdings { get; set; }
    }

    /// <summary>
    /// A library holding a record, with the availability its catalogue reports.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("holdingType", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class Holding {
        [XmlAttribute("symbol")]
        public string Symbol { get; set; }

        [XmlAttribute("registryId")]
        public string RegistryId { get; set; }

        /// <summary>
        /// Namespace="" makes this child unqualified, although Holding itself sits in the
        /// aqResponse namespace. An element of the same name in that namespace would not bind here.
        /// </summary>
        [XmlElement("ItemAvailabilityResponse", Namespace="")]
        public DecoratedResolverResponse ItemAvailabilityResponse { get; set; }

        /// <summary>
        /// The library's copies, as its catalogue reports them (a holding of an availability option).
        /// </summary>
        [XmlElement("detail", Namespace="")]
        public CirculationDetail[] Details { get; set; }
    }

    /// <summary>
    /// The libraries of an availability option that hold the item.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("holdingsType", Namespace="")]
    public partial class HoldingsList {
        /// <summary>
        /// The holdings element itself maps to this class, so its holding children repeat directly
        /// inside it. The XML shape is the same as Record.Holdings, but it is reached through a
        /// wrapper object.
        /// </summary>
        [XmlElement("holding")]
        public Holding[] Holding { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("resolverResponseType", Namespace="")]
    public partial class ResolverResponse {
        [XmlElement("availabilityOption")]
        public AvailabilityOption AvailabilityOption { get; set; }

        /// <summary>
        /// Returns to the aqResponse namespace, unlike its sibling availabilityOption, which stays
        /// unqualified.
        /// </summary>
        [XmlElement("fulfillmentResolution", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
        public FulfillmentResolutionOption FulfillmentResolution { get; set; }
    }

    /// <summary>
    /// The libraries holding the item, each with its copies.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("availabilityOptionType", Namespace="")]
    public partial class AvailabilityOption {
        [XmlElement("metaData")]
        public BibliographicDetail MetaData { get; set; }

        [XmlElement("holdings")]
        public HoldingsList Holdings { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class PerfInfoType {
        [XmlAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// The ms attribute is read as a whole number, so a fractional value fails deserialization.
        /// </summary>
        [XmlAttribute("ms")]
        public long Milliseconds { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class NamedItemType {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("class")]
        public NamedItemTypeClass Class { get; set; }

        /// <summary>
        /// Follows XmlSerializer's Specified convention. When false, the class attribute is left
        /// out on write, because an enum cannot be null. On read it becomes true only if the
        /// attribute was present.
        /// </summary>
        [XmlIgnore]
        public bool ClassSpecified { get; set; }

        /// <summary>
        /// XmlText puts the element's text content here, beside the name and class attributes.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class PlaceHoldPrompt {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("label")]
        public string Label { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class RemoteMessageAttribute {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// A way to get the item: a link and the text shown for it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class ResolutionOption {
        /// <summary>
        /// Shared by the four option subclasses below. They add nothing but a distinct XML type
        /// name, so the kind of option is told by the object's type, not by a field.
        /// </summary>
        [XmlElement("url")]
        public string Url { get; set; }

        [XmlElement("linkText")]
        public string LinkText { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class FullTextResolutionOption : ResolutionOption { }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class OpenAccessResolutionOption : ResolutionOption { }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class PlaceHoldResolutionOption : ResolutionOption { }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public partial class ResourceSharingResolutionOption : ResolutionOption { }
}

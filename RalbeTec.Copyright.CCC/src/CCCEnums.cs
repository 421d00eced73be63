/*
 * Enums that tie the service's XML strings to .NET values: XmlEnum sets each member's wire text,
 * and the TypeConverter attributes route string conversion through ResponseModeConverter and
 * RightConverter.
 */
namespace RalbeTec.Copyright.CCC {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Serialized as "PROD" or "DEMO"; AnonymousType keeps the serializer from emitting a named XML
    /// type for this enum.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(ResponseModeConverter))]
    public enum ResponseMode {

        [System.Xml.Serialization.XmlEnumAttribute("PROD")]
        Production,

        [System.Xml.Serialization.XmlEnumAttribute("DEMO")]
        Demo,
    }



    /// <summary>
    /// Members count up from zero, so default(Right) is ForwardedToRightsholder, not Unknown;
    /// AddToOrder and Grant share Granted's value 1, so ToString on 1 may return any of those three
    /// names.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(RightConverter))]
    public enum Right {
        [System.Xml.Serialization.XmlEnumAttribute(Name = "FORWARDED TO RIGHTSHOLDER")]
        ForwardedToRightsholder,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "GRANTED")]
        Granted,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "DENIED")]
        Denied,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "CONTACT RIGHTSHOLDER DIRECTLY")]
        ContactRightsholderDirectly,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "PUBLIC DOMAIN")]
        PublicDomain,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "PENDING")]
        Pending,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "SPECIAL ORDER")]
        SpecialOrder,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "MISSING INFORMATION")]
        MissingInformation,

        [System.Xml.Serialization.XmlEnumAttribute(Name = "WITHDRAWN BY CCC")]
        WithdrawnByCCC,

        /// <summary>
        /// The positional argument sets the same wire text as Name= does on the members above.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("CURRENTLY NOT AVAILABLE")]
        CurrentlyNotAvailable,

        [System.Xml.Serialization.XmlEnumAttribute("PUBLIC DOMAIN. PERMISSION NOT REQUIRED")]
        PublicDomainPermissionNotRequired,

        /// <summary>
        /// XmlIgnore gives this member no wire text, so no XML string maps to it.
        /// </summary>
        [XmlIgnore]
        Unknown,

        /// <summary>
        /// The client's name for <see cref="Granted"/> on an order detail: the detail was added to the order.
        /// </summary>
        [XmlIgnore]
        AddToOrder = Granted,

        /// <summary>
        /// The catalog's name for <see cref="Granted"/>: a permission that may be ordered.
        /// </summary>
        [XmlIgnore]
        Grant = Granted
    }
}

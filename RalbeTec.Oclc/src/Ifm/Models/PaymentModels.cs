/*
 * Defines the XML shapes of IFM payment tokens and payments for XmlSerializer, all in one IFM
 * namespace. Only PaymentTokenType and PaymentType carry XmlRoot, so only they can stand as whole
 * documents, matching the T of the IFM actions. The other types appear only nested inside those
 * two.
 */
namespace RalbeTec.Oclc.Ifm.Models
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class LinkType
    {
        /// <summary>
        /// The link is carried as an href attribute, not as element text.
        /// </summary>
        [XmlAttribute("href")]
        public string Href { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class OrganizationType
    {
        /// <summary>
        /// The institution is identified by the instSymbol element, with name beside it.
        /// </summary>
        [XmlElement("instSymbol")]
        public string InstSymbol { get; set; }

        [XmlElement("name")]
        public string Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class ItemType
    {
        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("author")]
        public string Author { get; set; }

        /// <summary>
        /// decimal is not nullable, so amount is always written, as 0 when unset. XmlSerializer
        /// writes it independently of culture, with a dot as the decimal separator.
        /// </summary>
        [XmlElement("amount")]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// A token that lets a payee charge the payer up to the spending limit.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    [XmlRoot("paymentToken", Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class PaymentTokenType : AbstractType
    {
        [XmlElement("id")]
        public string Id { get; set; }

        [XmlElement("link")]
        public LinkType Link { get; set; }

        [XmlElement("payee")]
        public OrganizationType Payee { get; set; }

        [XmlElement("payer")]
        public OrganizationType Payer { get; set; }

        /// <summary>
        /// Likewise always sent, so an unset limit goes out as 0.
        /// </summary>
        [XmlElement("spendingLimit")]
        public decimal SpendingLimit { get; set; }

        [XmlElement("status")]
        public PaymentTokenStatusType Status { get; set; }

        /// <summary>
        /// Unix seconds, as text.
        /// </summary>
        [XmlElement("expires")]
        public string Expires { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so its XML content is whatever AbstractType defines.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class PaymentTokenReferenceType : AbstractType
    {
    }

    /// <summary>
    /// Like PaymentTokenReferenceType, it adds nothing beyond AbstractType.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class RdfType : AbstractType
    {
    }

    /// <summary>
    /// A charge made against a payment token.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://worldcat.org/xmlschemas/IFM")]
    [XmlRoot("payment", Namespace = "http://worldcat.org/xmlschemas/IFM")]
    public class PaymentType : AbstractType
    {
        [XmlElement("id")]
        public string Id { get; set; }

        [XmlElement("link")]
        public LinkType Link { get; set; }

        /// <summary>
        /// A payment names its token through this reference type rather than through a full
        /// PaymentTokenType.
        /// </summary>
        [XmlElement("paymentToken")]
        public PaymentTokenReferenceType PaymentToken { get; set; }

        [XmlElement("payeeOrderNumber")]
        public string PayeeOrderNumber { get; set; }

        [XmlElement("vendorCustomerId")]
        public string VendorCustomerId { get; set; }

        /// <summary>
        /// Always emitted like the other amounts, so an unset total is sent as 0.
        /// </summary>
        [XmlElement("totalAmount")]
        public decimal TotalAmount { get; set; }

        [XmlElement("transactionNumber")]
        public string TransactionNumber { get; set; }

        [XmlElement("status")]
        public PaymentStatusType Status { get; set; }

        /// <summary>
        /// Serialized as an items element that wraps one item element per entry. A null list writes
        /// no items element at all.
        /// </summary>
        [XmlArray("items")]
        [XmlArrayItem("item")]
        public List<ItemType> Items { get; set; }
    }
}

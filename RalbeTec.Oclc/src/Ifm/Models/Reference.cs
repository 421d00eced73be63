namespace RalbeTec.Oclc.Ifm.Models
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://worldcat.org/xmlschemas/IFM")]
    public enum MaterialTypeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://worldcat.org/xmlschemas/IFM", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        createdDate,
        
        /// <remarks/>
        expires,
        
        /// <remarks/>
        id,
        
        /// <remarks/>
        link,
        
        /// <remarks/>
        payee,
        
        /// <remarks/>
        payer,
        
        /// <remarks/>
        spendingLimit,
        
        /// <remarks/>
        status,
        
        /// <remarks/>
        updatedDate,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://worldcat.org/xmlschemas/IFM")]
    public enum PaymentStatusType {
        
        /// <remarks/>
        UNRECONCILED,
        
        /// <remarks/>
        RECONCILED,

        /// <summary>
        /// Another name for RECONCILED; it never travels on its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Accepted = RECONCILED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://worldcat.org/xmlschemas/IFM")]
    [System.Xml.Serialization.XmlRootAttribute("status", Namespace="http://worldcat.org/xmlschemas/IFM", IsNullable=false)]
    public enum PaymentTokenStatusType {
        
        /// <remarks/>
        UNUSED,
        
        /// <remarks/>
        USED,

        /// <summary>
        /// Another name for USED; it never travels on its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Accepted = USED,
    }
}

namespace RalbeTec.Copyright.CCC.Internal {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rightsconnect.copyright.com")]
    public enum INVOICED {
        
        Y,
        
        N,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rightsconnect.copyright.com")]
    public enum CANCELLED {
        
        Y,
        
        N,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rightsconnect.copyright.com")]
    public enum RIGHTS_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("FORWARDED TO RIGHTSHOLDER")]
        FORWARDEDTORIGHTSHOLDER,
        
        GRANTED,
        
        DENIED,
        
        [System.Xml.Serialization.XmlEnumAttribute("CONTACT RIGHTSHOLDER DIRECTLY")]
        CONTACTRIGHTSHOLDERDIRECTLY,
        
        [System.Xml.Serialization.XmlEnumAttribute("PUBLIC DOMAIN")]
        PUBLICDOMAIN,
        
        PENDING,
        
        [System.Xml.Serialization.XmlEnumAttribute("SPECIAL ORDER")]
        SPECIALORDER,
        
        [System.Xml.Serialization.XmlEnumAttribute("MISSING INFORMATION")]
        MISSINGINFORMATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("WITHDRAWN BY CCC")]
        WITHDRAWNBYCCC,
        
        [System.Xml.Serialization.XmlEnumAttribute("CURRENTLY NOT AVAILABLE")]
        CURRENTLYNOTAVAILABLE,
        
        [System.Xml.Serialization.XmlEnumAttribute("PUBLIC DOMAIN. PERMISSION NOT REQUIRED")]
        PUBLICDOMAINPERMISSIONNOTREQUIRED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rightsconnect.copyright.com")]
    public enum TERMS_TYPE {
        
        Y,
        
        N,
    }
}

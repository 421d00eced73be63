namespace RalbeTec.Oclc.ItemAvailability
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("interopType", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public enum InteropType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("localOpac")]
        LocalOpac,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("virtualGroup")]
        VirtualGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("groupOpac")]
        GroupOpac,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("multipleOpac")]
        MultipleOpac,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("level3groupOpac")]
        Level3groupOpac,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public enum NamedItemTypeClass {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("info")]
        Information,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("url")]
        Url,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("workflow")]
        Workflow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("time")]
        Time,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    public enum CirculationDetailSource {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("composed")]
        Composed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("supplied")]
        Supplied,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("undefined")]
        Undefined,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("harvested")]
        Harvested,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("suppliedHoldingsNoCirc")]
        SuppliedHoldingsNoCirc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("suppliedNoHoldingsNoCirc")]
        SuppliedNoHoldingsNoCirc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("suppliedNoOpacHit")]
        SuppliedNoOpacHit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("remoteSystemDown")]
        RemoteSystemDown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lhr")]
        Lhr,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lhr-default")]
        LhrDefault,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("linkSource", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public enum LinkSource {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("opac")]
        Opac,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("worldcat")]
        Worldcat,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kbwc")]
        Kbwc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unknown")]
        Unknown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("constructed")]
        Constructed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lhr")]
        Lhr,
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace RalbeTec.Oclc.Ifm.Models
{
    [XmlInclude(typeof(PaymentTokenType))]
    [XmlInclude(typeof(PaymentType))]
    [XmlInclude(typeof(PaymentTokenReferenceType))]
    [XmlInclude(typeof(RdfType))]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.w3.org/1999/02/22-rdf-syntax-ns#")]
    public abstract class AbstractType
    {
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "about", DataType = "anyURI")]
        public string About { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName = "resource", DataType = "anyURI")]
        public string Resource { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
    }
}

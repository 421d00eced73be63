/*
 * Defines the collection type in the MARC slim namespace, which holds an array of records and an
 * optional id that XmlSerializer writes as an attribute.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
namespace RalbeTec.Marc21 {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("collectionType", Namespace="http://www.loc.gov/MARC21/slim")]
    public class Collection {
        
        private Record[] recordField;
        
        private string idField;
        
        /// <summary>
        /// Each entry is written as one record element in the MARC slim namespace; a null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("record", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Record[] record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
        
        /// <summary>
        /// DataType ID makes XmlSerializer treat the value as an xs:ID, which must be an NCName. A
        /// null id writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public Collection() {
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// The different response types that are possible when parsing an 'esearch' response.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [XmlType(Namespace = "http://tempuri.org/esearch", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        /// <summary>
        /// Indicates that the tag returned will be a count.
        /// </summary>
        Count,
        /// <summary>
        /// Indicates that the tag returned will be an error.
        /// </summary>
        ERROR,
        /// <summary>
        /// Indicates that the tag returned will be an id list.
        /// </summary>
        IdList,
        /// <summary>
        /// Indicates that the tag returned will be a query key.
        /// </summary>
        QueryKey,
        /// <summary>
        /// Indicates that the tag returned will be a query translation.
        /// </summary>
        QueryTranslation,
        /// <summary>
        /// Indicates that the tag returned will be returned max.
        /// </summary>
        RetMax,
        /// <summary>
        /// Indicates that the tag returned will be a return start.
        /// </summary>
        RetStart,
        /// <summary>
        /// Indicates that the tag returned will be a translation set.
        /// </summary>
        TranslationSet,
        /// <summary>
        /// Indicates that the tag returned will be a translation stack.
        /// </summary>
        TranslationStack,
        /// <summary>
        /// Indicates that the tag returned will be a web environment.
        /// </summary>
        WebEnv,
    }
}

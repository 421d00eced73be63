/*
 * Holds the data types of the Resource Sharing SOAP client: serializable shapes in the service's
 * XML namespace, the session header, the service's fault classes, and a ValidationError and
 * ValidationException pair that turns a fault's detail into field-level errors. ReadAll walks the
 * error children of a detail element. It maps each field and errorType token back to a member
 * through its XmlEnum name, so the names the serializer uses on the wire also decode the fault.
 * ValidationException carries the resulting errors alongside the message and the exception that
 * caused it.
 */
namespace RalbeTec.Oclc.ResourceSharing {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// A code and the text shown for it, as the ValueLabelFactory lists them.
    /// </summary>
    public class ValueLabel {
        /// <summary>
        /// Leaves Value and Label null, so ToString then returns null.
        /// </summary>
        public ValueLabel() {
        }

        public ValueLabel(string value, string label) {
            this.Value = value;
            this.Label = label;
        }

        public string Value { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Returns only the label, so a list control that shows items through ToString displays the
        /// text and not the code.
        /// </summary>
        public override string ToString() {
            return this.Label;
        }
    }

    /// <summary>
    /// Authorization and password carried in the session header.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class Auth {
        /// <summary>
        /// No XmlElement attribute renames these, so the lower-case property names are the element
        /// names the serializer writes and reads.
        /// </summary>
        public string authorization { get; set; }

        public string password { get; set; }
    }

    /// <summary>
    /// The id and size of a request search; its requests are read with RetrieveResults.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class SearchResult {
        /// <summary>
        /// The wire names are id and count. Without these attributes the serializer would look for
        /// ID and Count elements and leave both properties at 0.
        /// </summary>
        [XmlElement("id")]
        public int ID { get; set; }

        [XmlElement("count")]
        public int Count { get; set; }
    }

    /// <summary>
    /// One field the service rejected.
    /// </summary>
    public class ValidationError {
        /// <summary>
        /// Keeps the default value of FieldName when the error has no field element or when its
        /// token matches no XmlEnum name.
        /// </summary>
        public FieldName Field { get; set; }

        public ErrorType ErrorType { get; set; }

        /// <summary>
        /// Null when the error element has no message child.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Reads the error elements (field, errorType, message) of a fault's detail; a fault
        /// without them gives no errors.
        /// </summary>
        internal static ValidationError[] ReadAll(XmlElement detail) {
            var errors = new List<ValidationError>();
            // Only direct children named error count, and they are compared by LocalName so any
            // namespace prefix matches. For example, a detail with two error children and a
            // whitespace text node gives two errors.
            foreach (XmlNode node in detail.ChildNodes) {
                if (node.LocalName != "error") continue;
                var error = new ValidationError();
                // Children other than field, errorType and message are ignored. If one of those
                // children repeats, the last one wins.
                foreach (XmlNode part in node.ChildNodes) {
                    switch (part.LocalName) {
                        case "field": error.Field = ParseToken<FieldName>(part.InnerText); break;
                        case "errorType": error.ErrorType = ParseToken<ErrorType>(part.InnerText); break;
                        case "message": error.Message = part.InnerText; break;
                    }
                }
                errors.Add(error);
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Returns the static value of the public field of T whose XmlEnum name equals the token
        /// exactly, compared case-sensitively. A token that matches no name gives default(T).
        /// </summary>
        private static T ParseToken<T>(string token) {
            // Matching uses XmlEnum names rather than member names, so the tokens the serializer
            // reads and writes are the ones recognised here.
            foreach (var field in typeof(T).GetFields()) {
                foreach (XmlEnumAttribute attribute in field.GetCustomAttributes(typeof(XmlEnumAttribute), false)) {
                    if (attribute.Name == token) return (T)field.GetValue(null);
                }
            }
            return default(T);
        }
    }

    /// <summary>
    /// The service rejected one or more fields of what it was sent.
    /// </summary>
    public class ValidationException : Exception {
        public ValidationException(string message, ValidationError[] errors, Exception innerException)
            : base(message, innerException) {
            // Stored as given, so a null array stays null.
            this.Errors = errors;
        }

        public ValidationError[] Errors { get; private set; }
    }

    // The service's fault types, as they travel in a SOAP fault's detail.
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class DataValidationError : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class InvalidArgument : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class MustBeSpecified : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class MustContainData : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class OclcInternalError : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class InvalidSymbol : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class NotDefined : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class PolicyProhibitsOperation : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class RequestNotFound : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class ServicesNotAvailable : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class ConfigurationError : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class LogonNotAuthorized : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class MissingVlid : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class MissingVstr : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class MissingXVstr : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class PasswordInvalid : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class PasswordNotSpecified : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class PrincipalNotSpecified : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class DbHoldingsFileUploadListComplete : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class DbHoldingsFileUploadListInProgress : OclcResourceSharingException { }
    [Serializable, XmlType(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")] public partial class FileTypeNotSupported : OclcResourceSharingException { }
}

namespace RalbeTec.Oclc.ResourceSharing {
    /// <summary>
    /// The session travels as a SOAP header of every Resource Sharing call.
    /// </summary>
    public partial class oclcResourceSharingSession : System.Web.Services.Protocols.SoapHeader {
    }
}

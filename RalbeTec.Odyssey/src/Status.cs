/*
 * Builds the status element that Odyssey peers exchange, serialized as an OdysseyStatus element
 * with code, protocol version, implementation version and user agent as attributes and the message
 * as text. The constructors chain downward. A code alone takes the default protocol version from
 * resources. A code with a version takes its message from the StatusCode type converter. Both end
 * in the full constructor, which also stamps this assembly's version and the user agent.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using RalbeTec.Odyssey.Properties;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// A status message of the Odyssey protocol, the answer to every command, header and document.
    /// </summary>
    [Serializable]
    [XmlRoot("OdysseyStatus", Namespace = "", IsNullable = false)]
    public class Status
    {
        private static readonly string implementationVersion = typeof(Status).Assembly.GetName().Version.ToString();

        /// <summary>
        /// Used by the serializer. It leaves every string null, and null attributes are not
        /// written.
        /// </summary>
        public Status()
        {
        }

        public Status(StatusCode code)
            : this(code, Resources.DefaultProtocolVersion)
        {
        }

        public Status(StatusCode code, string protocolVersion)
            : this(code, protocolVersion, TypeDescriptor.GetConverter(typeof(StatusCode)).ConvertToString(code))
        {
        }

        public Status(StatusCode code, string protocolVersion, string message)
        {
            Code = code;
            ProtocolVersion = protocolVersion;
            Message = message;
            ImplementationVersion = implementationVersion;
            UserAgent = Resources.UserAgent;
        }

        [XmlIgnore]
        public StatusCode Code { get; set; }

        /// <summary>
        /// The number of <see cref="Code"/> as it travels on the wire.
        /// </summary>
        [XmlAttribute("code")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int CodeNumber
        {
            get { return (int)Code; }
            // Any integer is cast without a check, so a number not defined in StatusCode still
            // round-trips.
            set { Code = (StatusCode)value; }
        }

        [XmlAttribute("protocolVersion")]
        public string ProtocolVersion { get; set; }

        [XmlAttribute("implementationVersion")]
        public string ImplementationVersion { get; set; }

        [XmlAttribute("userAgent")]
        public string UserAgent { get; set; }

        [XmlText]
        public string Message { get; set; }
    }
}

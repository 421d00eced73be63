/*
 * Gives readable text for StatusCode values. ConvertTo maps each listed code to a fixed phrase
 * when a string is requested, and hands other target types or unlisted codes to the base
 * TypeConverter. CanConvertFrom accepts strings, but ConvertFrom passes straight to the base
 * class, so this class adds no parsing of its own.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace RalbeTec.Odyssey
{
    public class StatusCodeConverter : TypeConverter
    {
        public StatusCodeConverter()
            : base()
        {
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The value must be a boxed StatusCode, and anything else fails at this cast
                // before a phrase is chosen.
                switch ((StatusCode)value)
                {
                    // Phrases are returned exactly as written, including trailing periods, so for
                    // example ReadyForHeader gives "Ready - Send Header" and Received gives
                    // "Received. Good bye.".
                    case StatusCode.ReadyForHeader:
                        return "Ready - Send Header";
                    case StatusCode.ReadyForDocument:
                        return "Ready - Send Document";
                    case StatusCode.Received:
                        return "Received. Good bye.";
                    case StatusCode.CommandCompleted:
                        return "Command Completed";
                    case StatusCode.OK:
                        return "OK";
                    case StatusCode.NotAcceptingDocuments:
                        return "Not accepting documents";
                    case StatusCode.NotAcceptingTemporary:
                        return "Not accepting - temporary.";
                    case StatusCode.AddressUnknownNoForwarding:
                        return "Address Unknown. Forwarding not allowed.";
                    case StatusCode.InternalError:
                        return "Internal Error";
                    case StatusCode.VersionNotSupported:
                        return "Version not supported";
                    case StatusCode.AuthenticationError:
                        return "Authentication Error";
                    case StatusCode.InvalidHeader:
                        return "Invalid Header";
                    case StatusCode.InvalidStatus:
                        return "Invalid Status";
                    case StatusCode.WrongDocumentSize:
                        return "Wrong document size";
                    case StatusCode.InvalidDocument:
                        return "Invalid Document";
                    case StatusCode.DocumentIntegrityError:
                        return "Document integrity error";
                    case StatusCode.OperationFailed:
                        return "Operation failed";
                    case StatusCode.InvalidCommand:
                        return "Invalid command";
                    case StatusCode.FileNotFound:
                        return "File not found";
                }
            }
            // Reached for non-string targets and for codes missing from the switch; for a string
            // target the base TypeConverter returns value.ToString(), which is the enum member
            // name.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

using System.ComponentModel;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// Status codes of the Odyssey protocol. 2xx: the exchange goes on or ended well,
    /// 4xx: the document was refused, 5xx: an error.
    /// </summary>
    [TypeConverter(typeof(StatusCodeConverter))]
    public enum StatusCode
    {
        ReadyForHeader = 200,
        OK = 210,
        /// <summary>The server has the document and is ready to send it (answer to GET and MOVE).</summary>
        ReadyToSend = OK,
        ReadyForDocument = 220,
        Received = 250,
        CommandCompleted = 260,
        NotAcceptingDocuments = 400,
        NotAcceptingTemporary = 410,
        AddressUnknownNoForwarding = 420,
        InternalError = 500,
        VersionNotSupported = 505,
        AuthenticationError = 510,
        InvalidHeader = 520,
        InvalidStatus = 525,
        WrongDocumentSize = 530,
        InvalidDocument = 540,
        DocumentIntegrityError = 550,
        OperationFailed = 560,
        InvalidCommand = 570,
        FileNotFound = 580
    }
}

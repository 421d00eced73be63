using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates the state of <see cref="ExternalRequest"/>
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<ExternalRequestState>))]
    public enum ExternalRequestState
    {
        /// <summary>
        /// Initial value of <see cref="ExternalRequest"/> state. Indicates the associated <see cref="Transaction"/> has not yet been acted on by the ILLiad External Request Service.
        /// </summary>
        [EnumValueString("AwaitingRequestSending")]
        [EnumDisplayString("Awaiting Request Sending")]
        AwaitingRequestSending,

        /// <summary>
        /// Indicates the ILLiad External Request Service has sent the request and is awaiting a response.
        /// </summary>
        [EnumValueString("AwaitingResponse")]
        [EnumDisplayString("Awaiting Response")]
        AwaitingResponse,

        /// <summary>
        /// Indicates the request was cancelled via ILL Staff.
        /// </summary>
        [EnumValueString("CancelledByStaff")]
        [EnumDisplayString("Cancelled By Staff")]
        CancelledByStaff,

        /// <summary>
        /// Indicates the ILLiad External Request Service has sent the request but is still undergoing processing.
        /// </summary>
        /// <remarks>
        /// This state is utilized by supporting ILLiad OCLC services.
        /// </remarks>
        [EnumValueString("InProcessing")]
        [EnumDisplayString("In Processing")]
        InProcessing,

        /// <summary>
        /// Indicates the ILLiad External Request Service has received a response to the request.
        /// </summary>
        [EnumValueString("ResponseReceived")]
        [EnumDisplayString("Response Received")]
        ResponseReceived,

        /// <summary>
        /// Indicates the ILLiad External Request Service has failed to send the request.
        /// </summary>
        [EnumValueString("SendingFailed")]
        [EnumDisplayString("Sending Failed")]
        SendingFailed,

        /// <summary>
        /// Another name callers use for <see cref="AwaitingRequestSending"/>.
        /// </summary>
        [EnumValueString("AwaitingRequestSending")]
        [EnumDisplayString("Awaiting Request Sending")]
        Unsent = AwaitingRequestSending,

        /// <summary>
        /// Another name callers use for <see cref="AwaitingRequestSending"/>.
        /// </summary>
        [EnumValueString("AwaitingRequestSending")]
        [EnumDisplayString("Awaiting Request Sending")]
        WaitingToBeGeneratedandSent = AwaitingRequestSending,

        /// <summary>
        /// Another name callers use for <see cref="AwaitingRequestSending"/>.
        /// </summary>
        [EnumValueString("AwaitingRequestSending")]
        [EnumDisplayString("Awaiting Request Sending")]
        NotRequesting = AwaitingRequestSending,

        /// <summary>
        /// Another name callers use for <see cref="AwaitingResponse"/>.
        /// </summary>
        [EnumValueString("AwaitingResponse")]
        [EnumDisplayString("Awaiting Response")]
        SupplierJump = AwaitingResponse,

        /// <summary>
        /// Another name callers use for <see cref="InProcessing"/>.
        /// </summary>
        [EnumValueString("InProcessing")]
        [EnumDisplayString("In Processing")]
        Cancalling = InProcessing,
    }
}

using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates the response code associated with <see cref="ExternalRequest"/>.
    /// </summary>
    /// <remarks>
    /// For <see cref="ExternalRequest"/> to be of type <see cref="ExternalRequestResponseCode.AvailableForCopy"/>, <see cref="ExternalRequest"/> must have its state set to <see cref="ExternalRequestState.ResponseReceived"/>.
    /// </remarks>
    [TypeConverter(typeof(EnumTypeConverter<ExternalRequestResponseCode>))]
    public enum ExternalRequestResponseCode
    {
        /// <summary>
        /// Default value for <see cref="RalbeTec.ILLiad.DomainObjects.ExternalRequest.ResponseCode"/>. Indicates the external request has no response code.
        /// </summary>
        [EnumValueString("NoResponse")]
        [EnumDisplayString("")]
        NoResponse = int.MinValue,
        
        /// <summary>
        /// Indicates that the request has been accepted. <see cref="Transaction"/> is ready for printing or electronic delivery.
        /// </summary>
        [EnumValueString("AvailableForCopy")]
        [EnumDisplayString("Available for Copy")]
        AvailableForCopy = 1000,

        /// <summary>
        /// Indicates that the request has been accepted. <see cref="Transaction"/> is ready for shipping or pickup.
        /// </summary>
        [EnumValueString("AvailableForPickup")]
        [EnumDisplayString("Available for Pickup")]
        AvailableForPickup = 1010,

        /// <summary>
        /// Indicates the request has been accepted. <see cref="Transaction"/> is ready for shipping or pickup.
        /// </summary>
        [EnumValueString("CopyReady")]
        [EnumDisplayString("Copy Ready")]
        CopyReady = 1020,

        /// <summary>
        /// Indicates the request has been rejected.
        /// </summary>
        [EnumValueString("Denied")]
        [EnumDisplayString("Denied")]
        Denied = 1030,
    }
}

using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainObjects.Models
{
    /// <summary>
    /// Models the result of an attempted delivery of a notification.
    /// </summary>
    public interface IDeliveryResult
    {
        /// <summary>
        /// Indicates whether the delivery was successful.
        /// </summary>
        bool Delivered { get; set; }

        /// <summary>
        /// Collects exceptions that occured during the delivery attempt.
        /// </summary>
        List<Exception> Exceptions { get; set; }
    }
}

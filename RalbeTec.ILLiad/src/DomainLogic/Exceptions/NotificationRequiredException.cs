/*
 * Declares a serializable exception type that adds no data or behaviour; its constructors forward
 * the message and inner exception to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace RalbeTec.ILLiad.DomainLogic.Exceptions
{
    [Serializable]
    public class NotificationRequiredException : Exception
    {
        public NotificationRequiredException()
        {
        }

        public NotificationRequiredException(string message) : base(message)
        {
        }

        public NotificationRequiredException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor that goes with the [Serializable] attribute; it restores
        /// only the state the base Exception saved.
        /// </summary>
        protected NotificationRequiredException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * A generic exception that keeps the domain object in an invalid state and puts the object's
 * runtime type into the message.
 */
using System;

namespace RalbeTec.ILLiad.DomainLogic.Exceptions
{
    public class InvalidDomainObjectStateException<T> : InvalidDomainObjectStateException
    {
        public T DomainObject { get; set; }

        /// <summary>
        /// Formatting GetType() directly puts the full type name in the message, for example
        /// "RalbeTec.ILLiad.DomainObjects.Transaction", while the next constructor uses only the
        /// short Name and adds the detail text.
        /// </summary>
        public InvalidDomainObjectStateException(T domainObject) : base(String.Format("The {0} is at an invalid state.", domainObject.GetType())) { DomainObject = domainObject; }
        public InvalidDomainObjectStateException(T domainObject, string detailReason) : base(String.Format("The {0} is at an invalid state. {1}", domainObject.GetType().Name, detailReason)) { DomainObject = domainObject; }
    }
}

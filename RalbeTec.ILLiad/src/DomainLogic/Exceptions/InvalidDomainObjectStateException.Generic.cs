/*
 * Declares a plain exception type with no members of its own; each constructor forwards any
 * message and inner exception unchanged to System.Exception.
 */
using System;

namespace RalbeTec.ILLiad.DomainLogic.Exceptions
{
    public class InvalidDomainObjectStateException : Exception
    {
        public InvalidDomainObjectStateException()
        {
        }

        public InvalidDomainObjectStateException(string message) : base(message)
        {
        }

        public InvalidDomainObjectStateException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

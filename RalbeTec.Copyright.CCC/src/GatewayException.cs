using System;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// A fault reported by a Copyright Clearance Center gateway, with the errors it listed.
    /// </summary>
    public class GatewayException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GatewayException"/> class.
        /// </summary>
        public GatewayException(string message, Error[] errors, Exception innerException)
            : base(message, innerException)
        {
            Errors = errors ?? new Error[0];
        }

        /// <summary>
        /// The errors the service listed.
        /// </summary>
        public Error[] Errors { get; private set; }
    }

    /// <summary>
    /// One error reported by a gateway, for example code CCC_217 (pages exceed the rightsholder's limit).
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Error"/> class.
        /// </summary>
        public Error(string code, string detail)
        {
            Code = code;
            Detail = detail;
        }

        /// <summary>
        /// The error code.
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// The error text.
        /// </summary>
        public string Detail { get; private set; }
    }
}

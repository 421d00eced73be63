using System;

namespace RalbeTec.ILLiad.Client.Exceptions
{
    /// <summary>
    /// Thrown when cancelling an Aeon request fails. The message is fixed and the cause goes in
    /// innerException, which may be null.
    /// </summary>
    public class AeonRequestCancellationException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AeonRequestCancellationException" /> class.
        /// </summary>
        /// <param name="innerException">The inner exception that caused this exception to be raised</param>
        public AeonRequestCancellationException(Exception innerException = null) : base("An error occurred while cancelling the Aeon request", innerException)
        { }
    }
}

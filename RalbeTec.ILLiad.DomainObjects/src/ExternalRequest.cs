using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using System.Reflection;
using log4net;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the ExternalRequests table in the Database.
    /// </summary>
    [TableName("ExternalRequests")]
    [PrimaryKey("ID", AutoIncrement = true)]
    public class ExternalRequest
    {
        #region Private Fields

        /// <summary>
        /// Static logger shared by all instances and by the static state checks below.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Gets or sets the ID for this External Request.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the web platform configuration ID for this External Request.
        /// </summary>
        public int WebPlatformConfigId { get; set; }

        /// <summary>
        /// Gets or sets the Mapping Name for this External Request.
        /// </summary>
        public string MappingName { get; set; }

        /// <summary>
        /// Gets or sets the transaction number for the request.
        /// </summary>
        public int TransactionNumber { get; set; }

        /// <summary>
        /// Gets or sets the external ID for the request.
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// Gets or sets the current state of this request.
        /// </summary>
        [Column("State")]
        public string StateString { get; set; }

        /// <summary>
        /// Gets or sets the current state of the request.
        /// </summary>
        [Ignore]
        public ExternalRequestState State
        {
            // Case-insensitive parse of the stored text. Unlike Response, there is no fallback, so
            // a null or unknown StateString throws here.
            get { return (ExternalRequestState) System.Enum.Parse(typeof (ExternalRequestState), StateString, true); }
            set { StateString = value.ToString(); }
        }

        /// <summary>
        /// Gets or sets the response code string for this request.
        /// </summary>
        [Column("Response")]
        public string ResponseString { get; set; }

        /// <summary>
        /// Gets or sets the response for this request.
        /// </summary>
        [Ignore]
        public ExternalRequestResponseCode Response
        {
            // An empty or null column is read as NoResponse rather than parsed, so a request with
            // no reply yet does not fail the read.
            get
            {
                if (string.IsNullOrEmpty(ResponseString)) return ExternalRequestResponseCode.NoResponse;
                return ResponseString.ToEnum<ExternalRequestResponseCode>();
            }
            // Stored through ConvertToString, so the column format follows that extension, not
            // Enum.ToString.
            set { ResponseString = value.ConvertToString(); }
        }

        /// <summary>
        /// Returns true if the request has a valid response state and a valid response code.
        /// </summary>
        [Ignore]
        public bool IsFinished
        {
            // Reads State, so this throws whenever the State getter throws.
            get
            {
                log.DebugFormat("Determining if request {0} is finished", ID);
                // Both values are read here, so the result reflects the current column strings.
                bool result = IsValidFinishedState(State, Response);
                log.DebugFormat("Request {0} is finished: {1}", ID, result);
                return result;
            }
        }

        /// <summary>
        /// Returns true if the request is at a state that allows cancellation.
        /// </summary>
        [Ignore]
        public bool CanBeCancelled
        {
            get
            {
                log.DebugFormat("Determining if request {0} can be cancelled.", ID);
                // Only State is checked; the response code plays no part in whether a request can
                // be cancelled.
                bool result = IsValidCancellationState(State);
                log.DebugFormat("Request {0} can be cancelled: {1}", ID, result);
                return result;

            }
        }

        /// <summary>
        /// Determines if an External Request State is suitiable for cancelling.
        /// </summary>
        public static bool IsValidCancellationState(ExternalRequestState externalRequestState)
        {
            // Unsent, AwaitingResponse and SendingFailed are the only cancellable states. Every
            // other state returns false.
            log.DebugFormat("Determining if request is at a valid cancellable state. Current ExternalRequestState: {0}.", externalRequestState);
            return externalRequestState == ExternalRequestState.Unsent ||
                   externalRequestState == ExternalRequestState.AwaitingResponse ||
                   externalRequestState == ExternalRequestState.SendingFailed;
        }

        /// <summary>
        /// Determines if the given ExternalRequestState and ExternalRequestResponseCode constitutes a valid finished state.
        /// </summary>
        public static bool IsValidFinishedState(ExternalRequestState externalRequestState, ExternalRequestResponseCode responseCode)
        {
            // && binds tighter than ||. So the result is true for CancelledByStaff with any
            // response code, or for ResponseReceived with Denied. A ResponseReceived request with
            // any other code is not finished.
            log.DebugFormat("Determining if request is at a valid finished state. Current ExternalRequestState: {0}. Current Response Code: {1}", externalRequestState, responseCode);
            return externalRequestState == ExternalRequestState.CancelledByStaff ||
                       externalRequestState == ExternalRequestState.ResponseReceived &&
                       responseCode == ExternalRequestResponseCode.Denied;
        }
    }
}

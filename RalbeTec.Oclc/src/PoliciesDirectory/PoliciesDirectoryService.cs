using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeTec.Oclc.Auth;
using RalbeTec.Oclc.PoliciesDirectory.Actions;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.ServiceClient;
using log4net;
using System.Reflection;
using System.Threading;
using RalbeTec.Oclc.PoliciesDirectory.Models;
using RalbeTec.Oclc.Utility;

namespace RalbeTec.Oclc.PoliciesDirectory
{
    /// <summary>
    /// Service wrapper for the <a href="http://oclc.org/developer/develop/web-services/oclc-policies-directory-api.en.html">OCLC Policies Directory Web Service</a>.
    /// </summary>
    public class PoliciesDirectoryService:IDisposable
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISecurityHeaderProvider _securityProvider;
        private readonly OclcServiceClient _client;

        /// <summary>
        /// Production endpoint
        /// </summary>
        public const string ProductionUrl = "https://ill.sd00.worldcat.org/illpolicies/";

        /// <summary>
        /// Demo endpoint
        /// </summary>
        public const string DemoUrl = "https://demo.worldcat.org/illpolicies/";

        /// <summary>
        /// The client is built from this value once, in the constructor, so only the value present
        /// at construction reaches it.
        /// </summary>
        public Uri BaseUri { get; set; }
        public String UserAgent
        {
            get {
                return _client == null ? string.Empty : _client.UserAgent;
            }
            set
            {
                if(_client != null)
                    _client.UserAgent = value;
            }
        }

        private readonly List<OclcServiceClient> _usedClients = new List<OclcServiceClient>();
        
        /// <summary>
        /// Creates a new <see cref="PoliciesDirectoryService"/> instance.
        /// </summary>
        /// <param name="securityProvider">
        /// Security provider for the Web Service calls.
        /// <para>This documentation assumes the use of <see cref="Auth.WsKeyLiteSecurityHeaderProvider"/>, but the services can be used with
        /// other security header implementations.</para>
        /// </param>
        /// <param name="userAgent">
        /// User agent string to be passed in <c>User-Agent</c> header.
        /// <para>OCLC requires an accurate description of your service. See <a href="http://oclc.org/developer/develop/authentication/worldcat-api-restriction-policy.en.html">OCLC Policy 2.0</a>
        /// for more details.</para>
        /// </param>
        /// <param name="uri">
        /// Uri specifying web service endpoint
        /// </param>
        public PoliciesDirectoryService(ISecurityHeaderProvider securityProvider, String userAgent, Uri uri)
        {
            _securityProvider = securityProvider;
            BaseUri = uri;
            // JSON responses are requested from the start; each call below sets the flag again
            // before it executes.
            _client = new OclcServiceClient(BaseUri, _securityProvider) {UserAgent = userAgent, AcceptJsonResponse = true};
        }

        /// <summary>
        /// Creates a new <see cref="PoliciesDirectoryService"/> instance.
        /// </summary>
        /// <param name="securityProvider">
        /// Security provider for the Web Service calls.
        /// <para>This documentation assumes the use of <see cref="Auth.WsKeyLiteSecurityHeaderProvider"/>, but the services can be used with
        /// other security header implementations.</para>
        /// </param>
        /// <param name="userAgent">
        /// User agent string to be passed in <c>User-Agent</c> header.
        /// <para>OCLC requires an accurate description of your service. See <a href="http://oclc.org/developer/develop/authentication/worldcat-api-restriction-policy.en.html">OCLC Policy 2.0</a>
        /// for more details.</para>
        /// </param>
        public PoliciesDirectoryService(ISecurityHeaderProvider securityProvider, String userAgent) : this(securityProvider, userAgent, new Uri(ProductionUrl))
        {
        }

        /// <summary>
        /// Creates a new <see cref="PoliciesDirectoryService"/> instance, using <see cref="WsKeyLiteSecurityHeaderProvider"/> for authentication.
        /// </summary>
        /// <remarks>
        /// Passing a plaintext wskey and secret in the constructor is acceptable for testing purposes, but
        /// should not be used in a production environment.
        /// </remarks>
        /// <param name="wsKey">WSKey passed to <see cref="WsKeyLiteSecurityHeaderProvider"/>.</param>
        /// <param name="userAgent">
        /// User agent string to be passed in <c>User-Agent</c> header.
        /// <para>OCLC requires an accurate description of your service. See <a href="http://oclc.org/developer/develop/authentication/worldcat-api-restriction-policy.en.html">OCLC Policy 2.0</a>
        /// for more details.</para>
        /// </param>
        public PoliciesDirectoryService(string wsKey, String userAgent): this(new WsKeyLiteSecurityHeaderProvider(wsKey), userAgent)
        {
        }

        /// <summary>
        /// A null client falls back to the shared client built in the constructor. A client passed
        /// in here stays owned by the caller and is not disposed by this service.
        /// </summary>
        internal IList<SupplierProfile> GetSupplierProfiles(IEnumerable<string> symbols, OclcServiceClient client = null)
        {
            if (client == null)
                client = _client;

            // This is set before every call because the client may be a caller-supplied one, or
            // the shared one that other overloads also configure, so its current setting cannot be
            // relied on.
            client.AcceptJsonResponse = true;
            return client.ExecuteAction(new GetSupplierProfiles(symbols));
        }

        /// <summary>
        /// Retrieve <see cref="SupplierProfile"/>s for supplied institution symbols.
        /// </summary>
        /// <remarks>
        /// This operation blocks the calling thread.
        /// </remarks>
        /// <param name="symbols"><see cref="SupplierProfile"/>s to retrieve</param>
        /// <returns>A <see cref="IList{T}"/> of <see cref="SupplierProfile"/>s with requested profiles, if they exist</returns>
        public IList<SupplierProfile> GetSupplierProfiles(IEnumerable<string> symbols)
        {
            return GetSupplierProfiles(symbols, _client);
        }

        /// <summary>
        /// Retrieve <see cref="SupplierProfile"/>s for supplied institution symbols.
        /// </summary>
        /// <param name="symbols"><see cref="SupplierProfile"/>s to retrieve</param>
        /// <returns>A <see cref="IList{T}"/> of <see cref="SupplierProfile"/>s with requested profiles, if they exist</returns>
        public Task<IList<SupplierProfile>> GetSupplierProfilesAsync(IEnumerable<string> symbols)
        {
            // This runs the blocking overload on the thread pool through the default task factory,
            // so any exception from the call surfaces when the returned task is awaited or its
            // Result is read.
            return Task.Factory.StartNew(() => GetSupplierProfiles(symbols, _client));
        }

        /// <summary>
        /// Retrieve a single <see cref="SupplierProfile"/> for the specified institution.
        /// </summary>
        /// <param name="symbol">
        /// The OCLC symbol of the institution to retrieve.
        /// </param>
        /// <returns>
        /// A <see cref="Task"/> containing the specified <see cref="SupplierProfile"/>.
        /// </returns>
        public Task<SupplierProfile> GetSupplierProfileAsync(String symbol)
        {
            // This delegates with CancellationToken.None, so the request cannot be cancelled.
            return GetSupplierProfileAsync(symbol, CancellationToken.None);
        }

        public Task<SupplierProfile> GetSupplierProfileAsync(String symbol, CancellationToken token)
        {
            return Task.Factory.StartNew(() =>
                                             {
                                                 _client.AcceptJsonResponse = true;
                                                 // The token reaches ExecuteAction only; StartNew
                                                 // gets none, so cancellation acts solely through
                                                 // that call once the delegate runs.
                                                 return _client.ExecuteAction(new GetSupplierProfile(symbol), token);
                                             });
        }

        /// <summary>
        /// Retrieve the list of <see cref="InstitutionSearchResult"/>s that have a maximum turn-around
        /// time of days. A user may also supply a temporary policy override to exclude institutions
        /// that have denied the specified request type.
        /// </summary>
        /// <param name="days">Maximum days to supply. Institutions that have a maximum turn-around time retrieved by this WebService operation have a maximum turn-around time less than, or equal to, this value.</param>
        /// <param name="requestType">An optional value of the request type.</param>      
        /// <returns>
        /// A <see cref="Task"/> containing the requested <see cref="InstitutionSearchResult"/>s.
        /// </returns>
        public Task<IList<InstitutionSearchResult>> GetDaysToRespondInstitutionsAsync(int days,
                                                                                      RequestType requestType)
        {
            return GetDaysToRespondInstitutionsAsync(days, requestType, CancellationToken.None);
        }

        public Task<IList<InstitutionSearchResult>> GetDaysToRespondInstitutionsAsync(int days, RequestType requestType, CancellationToken token)
        {
            // The type argument fixes the task's result as the list interface returned to callers.
            return Task.Factory.StartNew<IList<InstitutionSearchResult>>(() =>
                                             {
                                                 _client.AcceptJsonResponse = true;
                                                 // The request carries the day limit and request type
                                                 // exactly as given; no range check is made on days
                                                 // here.
                                                 return _client.ExecuteAction(new DaysToRespondInstitutions(days, requestType), token);
                                             }   );
        }

        #region IDisposable Implementation
        
        public void Dispose()
        {
            Dispose(true);

            // The class declares no finalizer; this call keeps the pattern intact for derived
            // types that add one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This follows the standard dispose pattern. Only managed resources are held, so nothing
        /// is released when disposing is false.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This disposes the shared client, which every public call uses, so tasks still
                // running may hit a disposed client.
                _client.Dispose();
            }
        }

        #endregion
    }
}

using log4net;
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Builds an HMAC-SHA1 signature over URL, API key and Unix timestamp; both sides must build
    /// the same string to agree.
    /// </summary>
    public class CommunicationSignature
    {
        public string Url {
            get{ return _url; }
        }
        public string ApiKey{
            get{ return _apiKey; }
        }
        public string Timestamp {
            get{ return _timestamp; }
        }
        public DateTimeOffset CreationTime{
            get{ return _utcCreationTime; }
        }

        /// <summary>
        /// Computed on first use and cached; the fields it depends on never change after
        /// construction.
        /// </summary>
        public string SignatureString{
            get{
                if(_signature == null)
                    _signature = GenerateSignature();
                return _signature;
            }
        }

        private string _url;
        private string _apiKey;
        private string _timestamp;
        private DateTimeOffset _utcCreationTime;
        private string _signature;

        public CommunicationSignature(string url, string apiKey): 
            this( url, apiKey, DateTimeOffset.UtcNow )
        {}

        //URL
        //  URL for a communications recieved from external systems
        //TIMESTAMP
        //  Timestamp of the communucation in regards to Unix epoch time
        public CommunicationSignature(string url, string apiKey, string timestamp): 
            this( url, apiKey, GetTimeStampBase().AddSeconds(int.Parse(timestamp)) )
        {}

        // this constructor is actually the one that is setup the object properties, all other constructors point at this base setup
        public CommunicationSignature(string url, string apiKey, DateTimeOffset creationTime){

            _url = url;

            // Attempt to determine if the URL is URL Encoded
            string data = WebUtility.UrlDecode( _url );

            // if the two strings are not the same, then the URL was probably encoded
            if ( !_url.Equals( data ) )
            {
                log.Debug( "URL is URL Encoded" );
                log.DebugFormat( "Original URL: {0}", _url );
                log.DebugFormat( "Decoded URL: {0}", data );
                _url = data;
            }

            _apiKey = apiKey;

            // .NET TimeSpan works in ticks, the difference is not whole seconds due to fractions, lets round to seconds
            _timestamp = ((int)(creationTime - GetTimeStampBase()).TotalSeconds).ToString();

            _utcCreationTime = creationTime.ToUniversalTime();
        }

        private string GenerateSignature()
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( "Generating Signature" );
                log.DebugFormat( "API Key: {0}", _apiKey );
                log.DebugFormat( "URL: {0}", _url );
                log.DebugFormat( "Timestamp: {0}", _timestamp );
            }

            // The key is "secret&apiKey" in ASCII, so non-ASCII characters in the API key become
            // '?'.
            HMACSHA1 crypto = new HMACSHA1 { Key = Encoding.ASCII.GetBytes( String.Format( "{0}&{1}", _secretKey, _apiKey ) ) };

            // The signed text is "url&apiKey&timestamp". Changing the order or the separator
            // breaks matching with the other side.
            byte[] stringToSign = Encoding.ASCII.GetBytes( String.Format( "{0}&{1}&{2}", _url, _apiKey, _timestamp ) );
            string signature = Convert.ToBase64String( crypto.ComputeHash( stringToSign ) );
            log.DebugFormat( "Generated Signature: {0}", signature );
            return signature;
        }

        //
        // PRIVATE SUPPORT FUNCTIONS
        //

        // The basetime for all TimeStamps
        private static DateTimeOffset GetTimeStampBase(){
            // Uses UtcNow.Offset, which is always zero, so this is 1970-01-01 UTC.
            return new DateTimeOffset( 1970, 1, 1, 0, 0, 0, DateTimeOffset.UtcNow.Offset );
        }

        // The shared secret for generating the api signature hash.
        private static Guid _secretKey = Guid.Parse( "00000000-0000-0000-0000-000000000000" );

        private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
    }
}

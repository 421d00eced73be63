using System;
using System.Collections.Generic;
using RalbeTec.Odyssey.Properties;
using System.Text.RegularExpressions;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// This class is used to describe an odyssey url.
    /// </summary>
    public class Url
    {
        /// <summary>
        /// Defaults used when a parsed url has no site part or no port part.
        /// </summary>
        private string site = Resources.DefaultSite;
        private string address;
        /// <summary>
        /// Read on every construction, so a non-numeric DefaultPort resource makes each new Url
        /// throw.
        /// </summary>
        private int port = Convert.ToInt32(Resources.DefaultPort);

        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The use of the empty constructor must be private because the address 
        /// is only a representative field and therefore cannot be left null.
        /// </summary>
        private Url()
        {
        }

        /// <summary>
        /// This is the constructor for the url.
        /// </summary>
        /// <param name="url">An odyssey url</param>
        public Url(string url)
        {
            ParseUrl(url);
        }

        /// <summary>
        /// The complete url; setting it parses the value into its parts.
        /// </summary>
        public string FullUrl
        {
            // Parses into the existing instance. A new value without a site or port keeps the
            // previous site or port, not the defaults. The address is always replaced.
            set
            {
                ParseUrl(value);
            }
            get
            {
                return ToString();
            }
        }

        /// <summary>
        /// The address of the Odyssey server.
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// The named site on the Odyssey server.
        /// </summary>
        public string Site
        {
            get { return site; }
            set { site = value; }
        }

        /// <summary>
        /// The port on the Odyssey server that is listening.
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// This method parses the url into its appropriate properties.
        /// </summary>
        /// <param name="url">An url to parse</param>
        private void ParseUrl(string url)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Parsing Odyssey url {0}.", url);
            }

            if (url == null)
            {
                throw new ArgumentNullException("url", "Invalid Odyssey URL");
            }

            string thisUrl = url;

            if (thisUrl.Contains("://"))
            {
                thisUrl = url.Remove(0, thisUrl.IndexOf("://") + 3);
            }

            string[] tokens;

            if (thisUrl.Contains("/"))
            {
                // Exactly one "/" is allowed, so "host/a/b" and "host/site/" throw. "host/" yields
                // an empty site, which becomes the default.
                tokens = Regex.Split(thisUrl, "/");
                if (tokens.Length == 2)
                {
                    thisUrl = tokens[0];
                    site = tokens[1];

                    // Normalizing to the resource spelling lets Equals, which compares sites
                    // case-sensitively, match the default site however it was written.
                    if (String.IsNullOrEmpty(site) || site.Equals(Resources.DefaultSite, StringComparison.OrdinalIgnoreCase))
                    {
                        site = Resources.DefaultSite;
                    }
                }
                else
                {
                    throw new FormatException("Invalid Odyssey URL. Could not parse site name.");
                }
            }

            if (thisUrl.Contains(":"))
            {
                // Exactly one ":" is allowed. "host:" reaches the conversion with an empty string
                // and fails there.
                tokens = Regex.Split(thisUrl, ":");

                if (tokens.Length == 2)
                {
                    address = tokens[0];
                    try
                    {
                        // Any text Convert.ToInt32 accepts is kept as the port, with no range
                        // applied.
                        port = Convert.ToInt32(tokens[1]);
                    }
                    catch (Exception ex)
                    {
                        throw new FormatException("Invalid Odyssey URL. Could not parse port number.", ex);
                    }
                }
                else
                {
                    throw new FormatException("Invalid Odyssey URL. Could not parse port number.");
                }
            }
            else
            {
                address = thisUrl;
            }
        }

        /// <summary>
        /// This is the overriden Equals method.
        /// </summary>
        /// <param name="obj">Either a string or url object</param>
        /// <returns>True if they are the same</returns>
        public override bool Equals(Object obj)
        {
            // A string is compared by parsing it. A string that fails to parse equals nothing.
            if (obj is String)
            {
                try
                {
                    Url thisUrl = new Url((String)obj);
                    return this.Equals(thisUrl);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else if (obj is Url)
            {
                Url thatUrl = (Url)obj;
                return thatUrl.Address == this.address && thatUrl.Port == this.port && thatUrl.Site == this.site;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This is the overridden hashcode method.
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            // Uses the same three fields as Equals, so equal urls hash alike.
            return this.address.GetHashCode() + this.port.GetHashCode() + this.site.GetHashCode();
        }

        /// <summary>
        /// This is the overridden ToString method.
        /// </summary>
        /// <returns>String representation of this object.</returns>
        public override String ToString()
        {
            // Port and site are always written, as in "host:1234/site". Parsing that text gives an
            // equal Url.
            return String.Format("{0}:{1}/{2}", address, port, site);
        }
    }
}

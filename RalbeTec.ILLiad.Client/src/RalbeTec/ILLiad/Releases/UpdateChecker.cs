using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml.Linq;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Releases
{
    /// <summary>
    /// Compares the client's version with the one the database expects (customization key
    /// VersionClient) and reads the release details from the update location (customization key
    /// ClientUpdateLocation: a file path or URL of an XML document with the elements LatestVersion,
    /// MajorVersion, EndOfSupportDate, PathToInstaller and PathToUpdater).
    /// </summary>
    public class UpdateChecker
    {
        /// <summary>Days before the end of support from which the client warns.</summary>
        private const int SupportWarningDays = 90;

        private readonly string updateLocation;
        private Release release;
        private bool releaseRead;

        public UpdateChecker(string updateLocation)
        {
            this.updateLocation = updateLocation;
            ServerClientVersion = new Version(Customization.Create().ReadString("VersionClient"));
        }

        public Version ServerClientVersion { get; private set; }

        /// <summary>
        /// True when the client's major and minor version are the database's; false when the client
        /// is older. Throws a <see cref="VersionMismatchException"/> when the client is newer.
        /// </summary>
        public bool IsClientMajorVersionCurrent(Version localVersion)
        {
            Version local = new Version(localVersion.Major, localVersion.Minor);
            Version server = new Version(ServerClientVersion.Major, ServerClientVersion.Minor);
            if (local > server)
            {
                throw new VersionMismatchException(string.Format("This ILLiad Client ({0}) is newer than your server installation allows ({1}).", localVersion, ServerClientVersion), ServerClientVersion);
            }
            return local == server;
        }

        public bool IsClientMinorVersionCurrent(Version localVersion, Version latestVersion)
        {
            return latestVersion == null || localVersion >= latestVersion;
        }

        public bool IsClientOutOfSupport()
        {
            Release details = GetClientReleaseDetails();
            return details != null && details.EndOfSupportDate.HasValue && details.EndOfSupportDate.Value <= DateTime.Today;
        }

        public bool IsClientOutOfSupportSoon()
        {
            Release details = GetClientReleaseDetails();
            return details != null && details.EndOfSupportDate.HasValue && details.EndOfSupportDate.Value <= DateTime.Today.AddDays(SupportWarningDays);
        }

        /// <summary>
        /// The release details, read once; null when no update location is set or it can't be read.
        /// </summary>
        public Release GetClientReleaseDetails()
        {
            if (!releaseRead)
            {
                releaseRead = true;
                if (!string.IsNullOrEmpty(updateLocation))
                {
                    string xml;
                    Uri uri;
                    if (Uri.TryCreate(updateLocation, UriKind.Absolute, out uri) && !uri.IsFile)
                    {
                        using (WebClient client = new WebClient())
                        {
                            xml = client.DownloadString(uri);
                        }
                    }
                    else
                    {
                        xml = File.ReadAllText(updateLocation);
                    }
                    XElement root = XDocument.Parse(xml).Root;
                    release = new Release
                    {
                        LatestVersion = new Version((string)root.Element("LatestVersion")),
                        MajorVersion = (string)root.Element("MajorVersion"),
                        EndOfSupportDate = root.Element("EndOfSupportDate") == null ? (DateTime?)null : DateTime.Parse((string)root.Element("EndOfSupportDate"), CultureInfo.InvariantCulture),
                        PathToInstaller = root.Element("PathToInstaller") == null ? null : new Uri((string)root.Element("PathToInstaller")),
                        PathToUpdater = root.Element("PathToUpdater") == null ? null : new Uri((string)root.Element("PathToUpdater"))
                    };
                }
            }
            return release;
        }
    }
}

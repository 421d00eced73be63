using System;

namespace RalbeTec.ILLiad.Releases
{
    /// <summary>
    /// The newest client release of the running release line, as the update location describes it.
    /// </summary>
    public class Release
    {
        public Version LatestVersion { get; set; }

        /// <summary>The release line, e.g. "1.0".</summary>
        public string MajorVersion { get; set; }

        public DateTime? EndOfSupportDate { get; set; }

        /// <summary>The full installer, needed when the major version changes.</summary>
        public Uri PathToInstaller { get; set; }

        /// <summary>The updater within a major version.</summary>
        public Uri PathToUpdater { get; set; }
    }
}

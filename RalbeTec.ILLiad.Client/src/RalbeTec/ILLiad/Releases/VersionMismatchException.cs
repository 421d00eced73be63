using System;

namespace RalbeTec.ILLiad.Releases
{
    /// <summary>
    /// The client is newer than the version the database allows (customization key VersionClient).
    /// </summary>
    public class VersionMismatchException : Exception
    {
        public VersionMismatchException(string message, Version expectedVersion)
            : base(message)
        {
            ExpectedVersion = expectedVersion;
        }

        public Version ExpectedVersion { get; private set; }
    }
}

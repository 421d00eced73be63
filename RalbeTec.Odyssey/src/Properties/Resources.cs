namespace RalbeTec.Odyssey.Properties
{
    /// <summary>
    /// Default values of the Odyssey protocol used by this library.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Seconds a blocking read waits for data.</summary>
        internal static string DefaultTimeoutLength { get { return "30"; } }

        internal static string DefaultHeaderVersion { get { return "1.0"; } }

        internal static string DefaultCommandVersion { get { return "1.0"; } }

        /// <summary>The highest protocol version the server accepts; read as a decimal number.</summary>
        internal static string DefaultProtocolVersion { get { return "1.0"; } }

        internal static string UserAgent { get { return "RalbeTec.Odyssey/1.0"; } }

        internal static string DefaultSite { get { return "ill"; } }

        /// <summary>Same port as <see cref="Server.DefaultPort"/>.</summary>
        internal static string DefaultPort { get { return "7968"; } }
    }
}

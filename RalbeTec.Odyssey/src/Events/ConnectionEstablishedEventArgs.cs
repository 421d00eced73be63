using System;

namespace RalbeTec.Odyssey.Events
{
    public delegate void ConnectionEstablishedEventHandler(object sender, ConnectionEstablishedEventArgs e);

    /// <summary>
    /// Signals a new client connection to the <see cref="Server"/>.
    /// </summary>
    public class ConnectionEstablishedEventArgs : EventArgs
    {
    }
}

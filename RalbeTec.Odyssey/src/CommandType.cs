namespace RalbeTec.Odyssey
{
    /// <summary>
    /// The Odyssey commands. The first members name the command elements of
    /// <see cref="Command"/>; the others are the names the applications use for them.
    /// </summary>
    public enum CommandType
    {
        Unknown,
        Put,
        PutMessage,
        Get,
        GetMessage,
        GetVersion,
        Move,
        Update,
        /// <summary>Sending a document is a PUT.</summary>
        Send = Put,
        /// <summary>Fetching a delivered document is a GET.</summary>
        SendReport = Get,
        /// <summary>A new delivery is a PUT.</summary>
        OdysseyDelivery = Put,
        /// <summary>A delivery of a document received by Odyssey updates its header: an UPDATE.</summary>
        OdysseyDeliveryDirectlyFromRoute = Update
    }
}

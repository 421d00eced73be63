using System;

namespace RalbeTec.Odyssey.Events
{
    public delegate void CheckSystemIdEventHandler(object sender, CheckSystemIdEventArgs e);

    /// <summary>
    /// Asks whether a system ID of a header is of the given <see cref="SystemIdType"/>; the
    /// handler sets <see cref="Result"/>.
    /// </summary>
    public class CheckSystemIdEventArgs : EventArgs
    {
        public CheckSystemIdEventArgs(string systemId, SystemIdType type)
        {
            SystemId = systemId;
            Type = type;
        }

        public string SystemId { get; private set; }

        public SystemIdType Type { get; private set; }

        public bool Result { get; set; }
    }
}

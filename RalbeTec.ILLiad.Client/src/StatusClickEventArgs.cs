using System;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A dashboard status (queue or flag) was clicked. Tag carries what opens: a RequestFormType for
    /// a queue, the CustomFlag for a flag.
    /// </summary>
    public class StatusClickEventArgs : EventArgs
    {
        public StatusClickEventArgs(string statusName, StatusType statusType, ProcessType? processType)
        {
            StatusName = statusName;
            StatusType = statusType;
            ProcessType = processType;
        }

        public string StatusName { get; private set; }

        public StatusType StatusType { get; private set; }

        public ProcessType? ProcessType { get; private set; }

        public object Tag { get; set; }
    }

    /// <summary>
    /// A dashboard system information row (e.g. "Outgoing Notifications") was clicked.
    /// </summary>
    public class SystemInformationClickEventArgs : EventArgs
    {
        public SystemInformationClickEventArgs(string systemInformationType)
        {
            SystemInformationType = systemInformationType;
        }

        public string SystemInformationType { get; private set; }
    }
}

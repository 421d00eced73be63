using System;

namespace RalbeTec.ILLiad.EventArguments
{
    /// <summary>
    /// Raised by an <see cref="RalbeTec.ILLiad.Interfaces.IManageChangeState"/> when it gains or
    /// loses unsaved changes.
    /// </summary>
    public class ChangeStateUpdatedEventArgs : EventArgs
    {
        public bool HasChanges { get; private set; }

        public ChangeStateUpdatedEventArgs(bool hasChanges)
        {
            HasChanges = hasChanges;
        }
    }
}

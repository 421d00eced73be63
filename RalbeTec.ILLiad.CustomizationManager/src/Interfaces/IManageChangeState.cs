using System;
using RalbeTec.ILLiad.EventArguments;

namespace RalbeTec.ILLiad.Interfaces
{
    /// <summary>
    /// Something holding edits that are not saved yet: it tells whether it has any, can ask the
    /// user to save or drop them, and reports when that state changes.
    /// </summary>
    public interface IManageChangeState
    {
        bool HasChanges { get; }

        event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        void ResetChangeState();

        /// <summary>
        /// True when the caller may go on: nothing pending, or the user saved or dropped it.
        /// </summary>
        bool CanProceedWithoutFinalize();

        void FinalizeChanges();
    }
}

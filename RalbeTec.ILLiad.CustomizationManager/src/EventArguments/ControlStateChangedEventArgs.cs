/*
 * Event data holding a true/false state for each of four buttons: save, delete, cancel and copy.
 * The constructor sets all four, and each can still be changed afterward.
 */
using System;

namespace RalbeTec.ILLiad.CustomizationManager.EventArguments
{
    public class ControlStateChangedEventArgs : EventArgs
    {
        public bool SaveButtonState { get; set; }
        public bool DeleteButtonState { get; set; }
        public bool CancelButtonState { get; set; }
        public bool CopyButtonState { get; set; }
        /// <summary>
        /// The argument order is save, delete, cancel, copy; swapping two of them still compiles.
        /// </summary>
        public ControlStateChangedEventArgs(bool saveButtonState, bool deleteButtonState, bool cancelButtonState, bool copyButtonState)
        {
            SaveButtonState = saveButtonState;
            DeleteButtonState = deleteButtonState;
            CancelButtonState = cancelButtonState;
            CopyButtonState = copyButtonState;
        }
    }
}

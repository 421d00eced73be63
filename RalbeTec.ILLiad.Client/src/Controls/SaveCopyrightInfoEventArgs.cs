using System;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Tells whether the copyright information of the current search can be saved.
    /// </summary>
    public class SaveCopyrightInfoEventArgs : EventArgs
    {
        public SaveCopyrightInfoEventArgs(bool saveEnabled)
        {
            SaveEnabled = saveEnabled;
        }

        public bool SaveEnabled { get; private set; }
    }
}

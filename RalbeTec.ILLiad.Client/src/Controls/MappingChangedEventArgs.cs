using System;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Events args used when the mapping is changed.
    /// </summary>
    public class MappingChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no data, so handlers must query the mapping themselves.
        /// </summary>
        public MappingChangedEventArgs()
            : base()
        {
        }
    }
}

/*
 * Event data holding a single search number, set by the constructor and writable afterward.
 */
using System;

namespace RalbeTec.ILLiad.CustomizationManager.EventArguments
{
    public class SearchChangedEventArgs : EventArgs
    {
        public int SearchNumber { get; set; }

        public SearchChangedEventArgs(int searchNumber)
        {
            SearchNumber = searchNumber;
        }
    }
}

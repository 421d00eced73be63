/*
 * Wraps one ItemRequest as event data, set only by the constructor and then exposed read-only.
 */
using System;

using RalbeTec.Oclc.ResourceSharing;

namespace RalbeTec.ILLiad.Client
{
    public class OclcStatusChangedEventArgs : EventArgs
    {
        ItemRequest itemRequest;
        public ItemRequest ItemRequest
        {
            get
            {
                return this.itemRequest;
            }
        }
        
        public OclcStatusChangedEventArgs(ItemRequest itemRequest)
        {
            // A null request is stored unchecked and the property returns null.
            this.itemRequest = itemRequest;
        }
    }
}

/*
 * Defines two event argument types for making a request conditional.
 * RequestConditionalizingEventArgs holds only a Cancel flag that a handler can set.
 * RequestConditionalizedEventArgs carries the reason, transaction and note, and Transaction is the
 * only one of these a handler can replace.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class RequestConditionalizedEventArgs : System.EventArgs
    {
        ReasonForConditional reason;
        Transaction transaction;
        string note;

        public Reason Reason
        {
            get
            {
                return this.reason;
            }
        }

        public Transaction Transaction
        {
            get
            {
                return this.transaction;
            }
            // Assigning the value already held returns early, and the outcome is the same either
            // way because nothing else happens when the value changes.
            set
            {
                if (this.transaction == value)
                {
                    return;
                }

                this.transaction = value;
            }
        }

        public string Note
        {
            get
            {
                return this.note;
            }
        }

        public RequestConditionalizedEventArgs(ReasonForConditional reason, Transaction transaction, string note)
        {
            this.transaction = transaction;
            this.reason = reason;
            this.note = note;
        }
    }
    public class RequestConditionalizingEventArgs : System.EventArgs
    {
        /// <summary>
        /// This starts false, so Cancel reads false unless a handler sets it.
        /// </summary>
        private bool cancel;

        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
                if (this.cancel == value)
                {
                    return;
                }

                this.cancel = value;
            }
        }
    }
}

/*
 * Tracks the progress of delivering one document and turns it into a status line for display.
 * Callers change DeliveryState, and each read of CurrentStatus rebuilds the text from that state,
 * the transaction number and the document's place in the queue. All the nested progress-state
 * types share the IProcessingState contract, but here the status is computed, so assigning it
 * throws. The file also declares the delivery states and a billing delegate that takes a
 * transaction number and a bill mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainObjects;

using nsoftware.IPWorks;

using log4net;
using System.Reflection;
using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery : RibbonForm
    {
        #region Delivery Processing
        private class ElectronicDeliveryProcessDeliveryState : IProcessingState
        {
            public DeliveryState DeliveryState { get; set; }
            /// <summary>
            /// Rebuilt on every read, so it always matches the current DeliveryState and queue
            /// counters.
            /// </summary>
            public string CurrentStatus
            {
                get
                {
                    StringBuilder sbStatus = new StringBuilder();
                    switch (this.DeliveryState)
                    {
                        case DeliveryState.PreparingDocument:
                            sbStatus.AppendFormat("Preparing Transaction {0}...", this.TnToUpdate);
                            break;
                        case DeliveryState.SendingDocument:
                            sbStatus.AppendFormat("Sending Transaction {0}...", this.TnToUpdate);
                            break;
                        case DeliveryState.DocumentSent:
                            sbStatus.AppendFormat("Document for Transaction {0} sent to server", this.TnToUpdate);
                            break;
                        case DeliveryState.Error:
                            sbStatus.AppendFormat("Error delivering document for Transaction {0}", this.TnToUpdate);
                            break;
                        // A value outside the four named states returns "Unknown" at once, without
                        // the queue suffix.
                        default:
                            return "Unknown";
                    }

                    // The suffix appears only for batches. For example, SendingDocument,
                    // transaction 123, document 2 of 5 gives "Sending Transaction 123... (2 of 5
                    // documents)". A lone document (QueueCount 1) shows no suffix.
                    if (this.QueueCount > 1)
                    {
                        sbStatus.AppendFormat(" ({0} of {1} documents)", this.DocumentInQueue, this.QueueCount);
                    }

                    return sbStatus.ToString();
                }
                // The interface demands a setter, but this text is derived, so any assignment
                // throws InvalidOperationException.
                set { throw new InvalidOperationException("Set the DeliveryState"); }
            }

            public int TnToUpdate { get; set; }

            /// <summary>
            /// Starts at 0 and plays no part in the status text.
            /// </summary>
            public int Percentage { get; set; }

            public int DocumentInQueue { get; set; }

            public int QueueCount { get; set; }

            /// <summary>
            /// A new state always begins in PreparingDocument with Percentage 0.
            /// </summary>
            public ElectronicDeliveryProcessDeliveryState(int tnToUpdate, int documentInQueue, int queueCount)
            {
                DeliveryState = DeliveryState.PreparingDocument;
                TnToUpdate = tnToUpdate;
                Percentage = 0;
                DocumentInQueue = documentInQueue;
                QueueCount = queueCount;
            }
        }
        #endregion
        /// <summary>Describes the state of the document being delivered.</summary>
        private enum DeliveryState
        {
            /// <summary>The program is generating the PDF file.</summary>
            PreparingDocument,
            /// <summary>Uploading the document and updating the request.</summary>
            SendingDocument,
            /// <summary>Document sent successfully.</summary>
            DocumentSent,
            /// <summary>An error occured while uploading the document.</summary>
            Error,
        }

        //Handle the billing for Electronic Delivery
        private delegate void HandleBillingDelegate(int transactionNumber, FormBilling.BillModes mode);

        /// <summary>
        /// Lets the form handle the different progress objects through one status string.
        /// </summary>
        private interface IProcessingState
        {
            string CurrentStatus { get; set; }
        }
    }
}

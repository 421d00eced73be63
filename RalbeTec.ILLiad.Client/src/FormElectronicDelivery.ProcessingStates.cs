/*
 * Holds the mutable progress objects for the file-processing and printing stages. Unlike the
 * delivery state, each one stores its status string and lets callers overwrite it through the
 * IProcessingState setter. The files state keeps four string lists that start empty. The
 * print-progress state pairs a status with a count of printed transactions. The print-items state
 * wraps the caller's list of transaction numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery
    {
        #region Process Files
        private class ElectronicDeliveryProcessFilesState : IProcessingState
        {
            /// <summary>
            /// All four lists are created in the constructor, so they are non-null unless a caller
            /// assigns null through a setter.
            /// </summary>
            private List<string> notMatchedList;
            private List<string> notAddressMatchedList;
            private List<string> matchedList;
            private List<string> printList;
            private string currentStatus;

            #region Properties
            public List<string> NotMatchedList
            {
                get { return notMatchedList; }

                set
                {
                    // This compares references: assigning the same list instance does nothing,
                    // while a different list with equal contents still replaces it.
                    if (notMatchedList == value) return;

                    notMatchedList = value;
                }
            }

            public List<string> NotAddressMatchedList
            {
                get { return notAddressMatchedList; }

                set
                {
                    if (notAddressMatchedList == value) return;

                    notAddressMatchedList = value;
                }
            }

            public List<string> MatchedList
            {
                get { return matchedList; }

                set
                {
                    if (matchedList == value) return;

                    matchedList = value;
                }
            }

            public List<string> PrintList
            {
                get { return printList; }

                set
                {
                    if (printList == value) return;

                    printList = value;
                }
            }

            public string CurrentStatus
            {
                get { return currentStatus; }

                set
                {
                    // String equality compares by value, so an identical text leaves the field
                    // unchanged.
                    if (currentStatus == value) return;

                    currentStatus = value;
                }
            }


            #endregion

            /// <summary>
            /// Lists start empty and the status starts as "", so callers can add entries or append
            /// without null checks.
            /// </summary>
            public ElectronicDeliveryProcessFilesState()
            {
                notMatchedList = new List<string>();
                notAddressMatchedList = new List<string>();
                matchedList = new List<string>();
                printList = new List<string>();
                currentStatus = "";
            }
        }
        #endregion

        #region Print Progress Changed
        private class ElectronicDeliveryPrintProgressChanged : IProcessingState
        {
            private string currentStatus;

            /// <summary>
            /// The default of 0 is always overwritten by the constructor's argument.
            /// </summary>
            private int transactionPrinted = 0;
            public int TransactionPrinted { get { return transactionPrinted; } set { transactionPrinted = value; } }

            public string CurrentStatus
            {
                get { return currentStatus; }

                set
                {
                    if (currentStatus == value) return;

                    currentStatus = value;
                }
            }

            /// <summary>
            /// The status and the count are stored as given, with no validation; for example, a
            /// negative count is kept.
            /// </summary>
            public ElectronicDeliveryPrintProgressChanged(string status, int transactionPrinted)
            {
                currentStatus = status;

                this.transactionPrinted = transactionPrinted;
            }
        }
        #endregion

        #region Process Requests
        private class ElectronicDeliveryPrintItemsState : IProcessingState
        {
            #region Properties
            private string currentStatus;
            public string CurrentStatus
            {
                get { return currentStatus; }
                set
                {
                    if (currentStatus == value) return;

                    currentStatus = value;
                }
            }

            private bool printAll;

            /// <summary>
            /// The empty default is replaced by the constructor's argument. The object keeps the
            /// caller's reference, so later changes made through either side are seen by both. If
            /// the caller passes null, the property returns null.
            /// </summary>
            private List<int> requestsToUpdate = new List<int>();
            /// <summary>
            /// Contains the Transactions that will often be updated after printing is completed
            /// </summary>
            public List<int> RequestsToUpdate
            {
                get { return requestsToUpdate; }
                set
                {
                    if (requestsToUpdate == value) return;

                    requestsToUpdate = value;
                }
            }

            #endregion

            /// <summary>
            /// The status starts empty; only the transaction list is taken from the caller.
            /// </summary>
            public ElectronicDeliveryPrintItemsState(List<int> requestsToUpdate)
            {
                currentStatus = string.Empty;

                this.requestsToUpdate = requestsToUpdate;
            }
        }
        #endregion
    }
}

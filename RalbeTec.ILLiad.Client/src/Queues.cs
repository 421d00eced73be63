/*
 * Answers which statuses count as request queues for a process type. It joins a fixed table in
 * code with custom statuses read from the TransactionStatuses table. The custom list is queried
 * afresh on every call, so nothing is cached. IsRequestQueue compares case-insensitively against
 * both lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The queues a request can be routed to: the system's processing queues of each process type,
    /// and the custom queues the TransactionStatuses table adds for it.
    /// </summary>
    public static class Queues
    {
        /// <summary>
        /// The arrays are shared static data. Some statuses belong to more than one process type,
        /// such as AwaitingUserVerification and AwaitingRenewalRequestProcessing.
        /// </summary>
        private static readonly Dictionary<ProcessType, string[]> systemQueues = new Dictionary<ProcessType, string[]>
        {
            { ProcessType.Borrowing, new[] { TransactionStatus.AwaitingRequestProcessing, TransactionStatus.AwaitingRushRequestProcessing,
                TransactionStatus.AwaitingConditionalRequestProcessing, TransactionStatus.AwaitingCopyrightClearance, TransactionStatus.AwaitingUnfilledProcessing,
                TransactionStatus.AwaitingPostReceiptProcessing, TransactionStatus.AwaitingRenewalRequestProcessing, TransactionStatus.AwaitingCustomerContact,
                TransactionStatus.AwaitingUserVerification } },
            { ProcessType.DocumentDelivery, new[] { TransactionStatus.AwaitingDocumentDeliveryProcessing, TransactionStatus.AwaitingDocumentDeliveryStacksSearching,
                TransactionStatus.AwaitingDocumentDeliveryScanning, TransactionStatus.AwaitingDocumentDeliveryCustomerContact, TransactionStatus.AwaitingUserVerification } },
            { ProcessType.Lending, new[] { TransactionStatus.AwaitingLendingRequestProcessing, TransactionStatus.AwaitingConditionalProcessing,
                TransactionStatus.AwaitingStacksSearching, TransactionStatus.AwaitingLendingScanning, TransactionStatus.AwaitingPhotocopy,
                TransactionStatus.AwaitingShippingLabelPrinting, TransactionStatus.AwaitingRenewalRequestProcessing } },
        };

        public static List<string> GetSystemQueues(ProcessType processType)
        {
            string[] queues;
            // A new List is built from the array, so callers can change what they get back without
            // touching the static table. A process type missing from the dictionary gives an empty
            // list.
            return systemQueues.TryGetValue(processType, out queues) ? new List<string>(queues) : new List<string>();
        }

        public static List<string> GetCustomQueues(ProcessType processType)
        {
            List<string> queues = new List<string>();
            // Each call runs one database query with the process type passed as parameter @p0,
            // sorted by status name.
            DataTable table = Transaction.Query("SELECT TransactionStatus FROM TransactionStatuses WHERE ProcessType = @p0 ORDER BY TransactionStatus", processType.ConvertToString());
            foreach (DataRow row in table.Rows)
                if (row[0] != DBNull.Value)
                    queues.Add((string)row[0]);
            return queues;
        }

        /// <summary>
        /// True when the status is a system or custom queue of the process type.
        /// </summary>
        public static bool IsRequestQueue(string status, ProcessType processType)
        {
            // The || short-circuits, so the database is queried only when the status is not a
            // system queue. A null status matches nothing and returns false, but only after that
            // query has run.
            return GetSystemQueues(processType).Exists(q => q.Equals(status, StringComparison.OrdinalIgnoreCase))
                || GetCustomQueues(processType).Exists(q => q.Equals(status, StringComparison.OrdinalIgnoreCase));
        }
    }
}

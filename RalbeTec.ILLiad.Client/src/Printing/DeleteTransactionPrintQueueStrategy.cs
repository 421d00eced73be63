
namespace RalbeTec.ILLiad.Client.PrintStrategies
{
    /// <summary>
    /// Strategy pattern for deleting a print queue row
    /// </summary>
    internal class DeleteTransactionPrintQueueStrategy: TransactionPrintQueueStrategy
    {
        /// <summary>
        /// Marks the strategy as deleting the queue row. The process type is chosen by the caller.
        /// </summary>
        protected internal DeleteTransactionPrintQueueStrategy(ProcessType processType)
        {
            DeletePrintQueue = true;
            ProcessType = processType;
        }
    }
}

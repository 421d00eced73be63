/*
 * Moves a transaction between the Document Delivery and Borrowing processes from a script. Each of
 * the two commands validates its (number, status) arguments, loads the transaction through
 * RequestData, and refuses a transaction that is not already in its source process. It then
 * assigns a fixed intermediate status followed by the requested one, switches the process type,
 * and calls Save once at the end. Both classes report ThrowError as false, so
 * ScriptCommandController logs and swallows their argument errors.
 */
using RalbeTec.Scripting.LuaApi;
using System;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    public class RouteToBorrowingCommand : IScriptCommand
    {
        public bool ThrowError
        {
            get { return false; }
        }

        public string CommandName
        {
            get { return "RouteToBorrowing"; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || !(args.Parameters[1] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToBorrowing' requires two arguments of types int and string.");
            }

            // Scripting API signature: RouteToBorrowingCommand(double transactionNumber, string transactionStatus)
            int transactionNumber = (int)(double)args.Parameters[0];
            string transactionStatus = (string)args.Parameters[1];

            if (transactionNumber < 0)
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToBorrowing' requires a valid transaction number");
            }

            if (string.IsNullOrEmpty(transactionStatus))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToBorrowing' requires a valid new transaction status");
            }

            // Loads the transaction for the given number, and the process-type check below depends
            // on this loaded state.
            RequestData requestData = new RequestData(transactionNumber, RequestDataInfo.Transaction);

            if (requestData.Transaction.ProcessType != ProcessType.DocumentDelivery)
            {
                throw new ArgumentException("Invalid command arguments received. The specified transaction is not a Document Delivery request.");
            }

            // Set to intermediate status and then to the end status so it will fire the load strategy
            requestData.Transaction.TransactionStatus = "Routed from Document Delivery to Borrowing";
            // Both status assignments happen on the loaded object before any save, and the
            // intermediate value must come first so that the requested status is the one left in
            // place.
            requestData.Transaction.TransactionStatus = transactionStatus;

            // Set to Borrowing and re-save
            requestData.Transaction.ProcessType = ProcessType.Borrowing;
            // Save runs only after both the status and the process type are set, so a single call
            // covers both changes.
            requestData.Transaction.Save();
        }
    }

    /// <summary>
    /// Performs the reverse move, accepting only Borrowing requests and ending in Document
    /// Delivery, with its own intermediate status text.
    /// </summary>
    public class RouteToDocumentDeliveryCommand : IScriptCommand
    {
        public bool ThrowError
        {
            get { return false; }
        }

        public string CommandName
        {
            get { return "RouteToDocumentDelivery"; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || !(args.Parameters[1] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToDocumentDelivery' requires two arguments of types int and string.");
            }

            // Scripting API signature: RouteToDocumentDeliveryCommand(double transactionNumber, string transactionStatus)
            int transactionNumber = (int)(double)args.Parameters[0];
            string transactionStatus = (string)args.Parameters[1];

            if (transactionNumber < 0)
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToDocumentDelivery' requires a valid transaction number");
            }

            if (string.IsNullOrEmpty(transactionStatus))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'RouteToDocumentDelivery' requires a valid new transaction status");
            }

            RequestData requestData = new RequestData(transactionNumber, RequestDataInfo.Transaction);

            // Rejects a request already in Document Delivery or any other non-Borrowing process,
            // so routing the same transaction twice throws on the second call.
            if (requestData.Transaction.ProcessType != ProcessType.Borrowing)
            {
                throw new ArgumentException("Invalid command arguments received. The specified transaction is not a Borrowing request.");
            }

            // Set to intermediate status and then to the end status so it will fire the load strategy
            requestData.Transaction.TransactionStatus = "Routed from Borrowing";
            requestData.Transaction.TransactionStatus = transactionStatus;

            // Set to Document Delivery and re-save
            requestData.Transaction.ProcessType = ProcessType.DocumentDelivery;
            // As in the other direction, a single Save follows both the status change and the
            // process type switch.
            requestData.Transaction.Save();
        }
    }
}

/*
 * Changes a transaction's status when a script calls Route(number, status). Execute requires a Lua
 * number and a string, truncates the number to int, rejects negative numbers and empty statuses,
 * then calls Transaction.SetStatus with "System" as its third argument.
 */
using RalbeTec.Scripting.LuaApi;
using System;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    public class RouteCommand : IScriptCommand
    {
        /// <summary>
        /// False means ScriptCommandController logs and discards the ArgumentExceptions thrown
        /// below.
        /// </summary>
        public bool ThrowError
        {
            get { return false; }
        }

        public string CommandName
        {
            get { return "Route"; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || !(args.Parameters[1] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'Route' requires two arguments of types int and string.");
            }

            // Scripting API signature: RouteCommand(double transactionNumber, string transactionStatus)
            var transactionNumber = (int)(double)args.Parameters[0];
            var transactionStatus = (string)args.Parameters[1];

            if (transactionNumber < 0)
            {
                throw new ArgumentException("Invalid command arguments received. Command 'Route' requires a valid transaction number");
            }

            if (string.IsNullOrEmpty(transactionStatus))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'Route' requires a valid new transaction status");
            }

            Transaction.SetStatus(transactionNumber, transactionStatus, "System", false);
        }
    }
}

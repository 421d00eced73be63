/*
 * Script command "ReconcileIfmPayment" that validates a transaction number and a string argument,
 * then builds a web action that reconciles that payment under the current staff user. The base
 * class runs the action against the web platform. Its constructor makes ThrowError report true.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.Client.ScriptingSupport.Ifm
{
    public class ReconcileIfmPaymentCommand : WebPlatformFunctionScriptCommandBase<Payment>
    {
        public override string CommandName
        {
            get { return "ReconcileIfmPayment"; }
        }

        public ReconcileIfmPaymentCommand()
        {
            _throwError = true;
        }

        protected override WebPlatformInterface.Actions.IWebFunction<Payment> GetWebAction(object[] parameters)
        {
            int transactionNumber;

            // Exactly two arguments are needed: the first is parsed from its text as an int, and
            // the second must be a string instance.
            if (parameters.Length != 2 || !int.TryParse(parameters[0].ToString(), out transactionNumber) || !(parameters[1] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'GetPaymentTokenCommand' requires two arguments of types int and string.");
            }

            return new WebPlatformInterface.Actions.Oclc.Ifm.ReconcilePayment(transactionNumber, parameters[1].ToString(), GlobalSettings.StaffUser.Username);
        }
    }
}

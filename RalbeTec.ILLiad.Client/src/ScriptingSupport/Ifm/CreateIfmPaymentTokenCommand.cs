/*
 * Script command "CreateIfmPaymentToken" that checks its three arguments and builds a web action
 * that creates a payment token for a transaction under the current staff user; the base class
 * sends it to the web platform. Its constructor makes ThrowError report true.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.Client.ScriptingSupport.Ifm
{
    public class CreateIfmPaymentTokenCommand : WebPlatformFunctionScriptCommandBase<PaymentToken>
    {
        public override string CommandName
        {
            get { return "CreateIfmPaymentToken"; }
        }

        public CreateIfmPaymentTokenCommand()
        {
            _throwError = true;
        }

        protected override WebPlatformInterface.Actions.IWebFunction<PaymentToken> GetWebAction(object[] parameters)
        {
            int transactionNumber;
            decimal amount;

            // The first and third arguments are parsed from their text, so 42 passed as a number
            // or as the string "42" is accepted as the transaction, while 42.5 fails the int
            // parse. The second argument must already be a string.
            if (parameters.Length != 3 || !int.TryParse(parameters[0].ToString(), out transactionNumber) || !(parameters[1] is string) || !decimal.TryParse(parameters[2].ToString(), out amount))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'CreateIfmPaymentToken' requires three arguments of types int, string, and decimal.");
            }

            return new WebPlatformInterface.Actions.Oclc.Ifm.CreatePaymentToken(transactionNumber, parameters[1].ToString(), amount, GlobalSettings.StaffUser.Username);
        }
    }
}

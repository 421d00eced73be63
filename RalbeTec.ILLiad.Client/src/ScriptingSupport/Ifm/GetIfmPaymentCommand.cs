/*
 * Script command "GetIfmPayment" that takes a transaction number and a string and builds a web
 * action that fetches payment details under the current staff user; the base class sends it to the
 * web platform. Its constructor makes ThrowError report true.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.Client.ScriptingSupport.Ifm
{
    public class GetIfmPaymentCommand : WebPlatformFunctionScriptCommandBase<Payment>
    {
        public override string CommandName
        {
            get { return "GetIfmPayment"; }
        }

        public GetIfmPaymentCommand()
        {
            _throwError = true;
        }

        protected override WebPlatformInterface.Actions.IWebFunction<Payment> GetWebAction(object[] parameters)
        {
            int trxNumber;

            // The transaction number is parsed from the argument's text, so a whole number passes
            // whether it is given as a number or as a string. Anything other than a string in the
            // second position fails.
            if (parameters.Length != 2 || !int.TryParse(parameters[0].ToString(), out trxNumber) || !(parameters[1] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'GetPaymentTokenCommand' requires two arguments of types int and string.");
            }

            return new WebPlatformInterface.Actions.Oclc.Ifm.GetPaymentDetails(trxNumber, parameters[1].ToString(), GlobalSettings.StaffUser.Username);
        }
    }
}

/*
 * Script command "SendTransactionNotification" that turns its arguments into notification data for
 * one transaction and leaves the sending to SendNotificationCommand.Execute. The arguments, in
 * order, are the transaction number, the template name, an optional subject, and optional To,
 * From, CC and BCC addresses. The site comes from the transaction's delivery location.
 */
using System;
using System.Reflection;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using log4net;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    /// <summary>
    /// Sends a transaction notification from an Addon using the ILLiad notification engine for emails.
    /// </summary>
    public class SendTransactionNotificationCommand : SendNotificationCommand
    {
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public const string CommandNameConst = "SendTransactionNotification";
        public override string CommandName
        {
            get { return CommandNameConst; }
        }

        protected override EmailCommandData GetEmailCommandData(object[] parameters)
        {
            // The transaction number must arrive as a double. The subject is checked only when
            // exactly three arguments are given, so with four or more an empty subject is accepted
            // and later leaves the template's subject unchanged.
            if (parameters.Length < 2 || !(parameters[0] is double) || String.IsNullOrEmpty(parameters[1] as string) || (parameters.Length == 3 && String.IsNullOrEmpty(parameters[2] as string)))
            {
                throw new ArgumentException(
                    "Invalid command arguments received.  Command 'SendTransactionNotification' requires a numeric transaction number and a non-null, non-empty template name.  " +
                    "Additionally, if a subject parameter is provided, it must be a non-null, non-empty string");
            }

            // The cast truncates toward zero, so 1234.9 becomes transaction 1234.
            var transactionNumber = (int)((double)parameters[0]);
            var templateName = parameters[1] as string;
            string subject = null;

            if (parameters.Length >= 3)
            {
                subject = parameters[2] as string;
            }

            var tx = _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
            if (tx == null)
                throw new ArgumentException("TransactionNumber not valid", "transactionNumber");

            // The notification's site is the parent site of the code returned for the
            // transaction's delivery location.
            var site = RalbeTec.ILLiad.DomainLogic.Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber));

            var notificationTemplateData = new RequestNotificationTemplateData(_unitOfWork, tx, Settings.StaffUsername);

            // The transaction number is the reference that appears in error messages when sending
            // fails.
            var emailData = new EmailCommandData(site, templateName, subject, transactionNumber, notificationTemplateData);
            // A null argument is skipped; a non-string argument passes the check but
            // becomes a null address through the "as" cast.
            if (parameters.Length >= 4 && !String.IsNullOrEmpty(Convert.ToString(parameters[3])))
            {
                emailData.ToAddress = parameters[3] as string;
            }
            if (parameters.Length >= 5 && !String.IsNullOrEmpty(Convert.ToString(parameters[4])))
            {
                emailData.FromAddress = parameters[4] as string;
            }
            if (parameters.Length >= 6 && !String.IsNullOrEmpty(Convert.ToString(parameters[5])))
            {
                emailData.CCAddress = parameters[5] as string;
            }
            if (parameters.Length >= 7 && !String.IsNullOrEmpty(Convert.ToString(parameters[6])))
            {
                emailData.BCCAddress = parameters[6] as string;
            }


            return emailData;
        }
    }
}

/*
 * Gets Article Exchange access details to the right party for a transaction. For a LOCL
 * transaction, the URL and password are copied onto the linked borrowing request, which may then
 * be routed onward. OCLC transactions are handed to ESPService delivery. Any other system gets an
 * email, but only if its SystemID is listed in a site customization key. Whatever happens, the
 * transaction is finally routed either to Request Finished or back to the awaiting-notification
 * status. The email template is kept in fields between calls, so one instance reuses it for
 * consecutive transactions from the same parent site.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using System;
using System.Linq;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic.RequestNotification
{
    public class ArticleExchangeNotificationStrategy : IRequestNotificationStrategy
    {
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// One logger is shared by all instances of this class.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private NotificationTemplateService _templateService;
        /// <summary>
        /// The template is cached on the first send and reused for later transactions from the
        /// same parent site; its ToAddress is overwritten on every send.
        /// </summary>
        private NotificationTemplate _template;
        /// <summary>
        /// Holds the parent site code the cached template was loaded for. It is compared with the
        /// next transaction's site to decide whether to reload.
        /// </summary>
        private string _templateSite;

        /// <summary>
        /// Defaults to "System". It is the user recorded for routing, history entries and
        /// notifications.
        /// </summary>
        private string _staffUsername = "System";
        public string StaffUsername
        {
            get { return _staffUsername; }
            set
            {
                if (_staffUsername == value) return;
                _staffUsername = value;
            }
        }

        public ArticleExchangeNotificationStrategy(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            _templateService = new NotificationTemplateService(_unitOfWork);
        }

        /// <summary>
        /// Sets isComplete when the details were handled for the system type, then routes on that
        /// flag. Errors from the OCLC delivery, the email send and the final routing are caught and
        /// logged, so this method does not throw them to its caller.
        /// </summary>
        public void SendRequestNotification(Transaction transaction)
        {
            // Stays false unless a branch finishes its work. A false value leaves the transaction
            // awaiting notification, so it can be handled again later.
            bool isComplete = false;


            if (transaction.SystemID.Equals("LOCL", StringComparison.OrdinalIgnoreCase))
            {
                //a detection can only occur for a LOCL system if it has a Borrowing Transaction Number (vs. an OCLC number or similar)
                if (transaction.OriginalTN != null)
                {
                    UpdateLOCLRequest(transaction);
                    isComplete = true;
                }
            }

            // This test does not depend on the LOCL test above. A LOCL transaction is not OCLC, so
            // it also goes through the email configuration branch below.
            if (transaction.SystemID.Equals("OCLC", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    UpdateOCLCAlert(transaction);

                    //We defer to ESPDelivery to handle notifications so don't send
                    //We also need to mark the request as finished so it doesn't hang around in the processing queue
                    isComplete = true;
                }
                catch (Exception ex)
                {
                    _log.ErrorFormat("Error adding the Article Exchange alert to the OCLC Request. {0}", ex.Message);
                    _log.Error(ex);
                }
            }
            else
            {
                //Before sending any email, we should determine if the email system ids for article exchange lending is inlcuded in the list configured for this deliveryLocation, if not, log and stop processing
                var transactionParentSite = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction.TransactionNumber));
                // A comma-separated list of SystemIDs that may receive lending emails, read for
                // the transaction's parent site.
                var articleExchangeLendingEmailSystems = _unitOfWork.CustomizationKeys.ReadString("ArticleExchangeLendingEmailSystemIDs", transactionParentSite);
                // Empty entries are dropped, but entries are not trimmed. For example, "AB,,CD"
                // gives AB and CD, while "AB, CD" gives AB and " CD", and " CD" does not match CD.
                var listedArticleExchangeLendingEmailSystems = articleExchangeLendingEmailSystems.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // The match ignores case, so "ab" in the list accepts a SystemID of "AB".
                if (listedArticleExchangeLendingEmailSystems.Contains(transaction.SystemID, StringComparer.OrdinalIgnoreCase))
                {
                    //continue with sending email notification
                    try
                    {
                        // A failed send leaves isComplete false. The request then stays at the
                        // awaiting status rather than being finished.
                        SendEmailNotification(transaction, transactionParentSite);
                        isComplete = true;
                    }
                    catch (Exception exception)
                    {
                        // Don't block successful processing from completing
                        _log.Error(exception);
                    }
                }
                else
                {
                    _log.InfoFormat("Transaction SystemID is not configured for sending Article Exchange Lending Emails. SystemID: {0}. Configured SystemID's: {1}", transaction.SystemID, articleExchangeLendingEmailSystems);
                }
                //If for any other reason we didn't send an email, we should just move on
            }

            var routingService = new RoutingService(_unitOfWork);
            // Finished requests leave the notification queue. Requests that were not handled go
            // back to wait for another attempt.
            var statusToApply = "Awaiting Article Exchange Notification";
            if (isComplete)
            {
                statusToApply = "Request Finished";
            }
            try
            {
                // Routing failures are logged and swallowed, so a notification that was already
                // sent is not undone or reported to the caller as an error.
                routingService.Route(transaction, statusToApply, StaffUsername, true);
            }
            catch (Exception exception)
            {
                _log.ErrorFormat("Error routing Transaction {0}. {1}", transaction.TransactionNumber, exception.Message);
                if (_log.IsDebugEnabled)
                {
                    _log.Error(exception);
                }
            }
        }

        /// <summary>
        /// Copies the lending transaction's Article Exchange URL and password onto the borrowing
        /// request it came from. It then records them in a note and moves that request to
        /// retrieval. When the borrowing request cannot be found, it only logs a warning.
        /// </summary>
        private void UpdateLOCLRequest(Transaction transaction)
        {
            _log.Info("Transaction is a LOCL request. Attempting to update the Borrowing request");
            //Update the original request/URL and ArticleExchange Password
            if (transaction.OriginalTN.HasValue)
            {
                // OriginalTN holds the borrowing transaction number, which is used to load the
                // borrower's request.
                var request = _unitOfWork.Transactions.SingleOrDefault(transaction.OriginalTN.Value);
                if (request != null)
                {
                    request.ArticleExchangeUrl = transaction.ArticleExchangeUrl;
                    request.ArticleExchangePassword = transaction.ArticleExchangePassword;
                    _unitOfWork.Transactions.Update(request);

                    DateTime now = _unitOfWork.GetStandardDateTime();
                    // The note records the URL and password in plain text on the borrowing
                    // request, with "System" as the author.
                    _unitOfWork.TransactionNotes.Add(new Note(request.TransactionNumber,
                        string.Format("Article Exchange URL: {0} Article Exchange Password: {1}",
                            request.ArticleExchangeUrl, request.ArticleExchangePassword),
                        "System", now, "Lender"));

                    //Route the original request to the next step
                    if (request.TransactionStatus.Equals("Request Sent"))
                    {
                        var routingService = new RoutingService(_unitOfWork);
                        routingService.Route(request, "Awaiting Article Exchange Retrieval", "System", true);
                    }
                    else
                    {
                        _log.InfoFormat("Borrowing request is not at Request Sent. Current Status: {0}. Skipping transaction status update to Awaiting Article Exchange Retrieval.", request.TransactionStatus);
                    }
                }
                else
                {
                    _log.WarnFormat("Borrowing request {0} was not found. Lending TN: {1}", transaction.OriginalTN.Value, transaction.TransactionNumber);
                }
            }
            else
            {
                _log.WarnFormat("Borrowing request was not found for Transaction {0}", transaction.TransactionNumber);
            }
        }

        /// <summary>
        /// Hands delivery to ESPService. Any exception it throws goes to the caller's catch block,
        /// leaving isComplete false.
        /// </summary>
        private void UpdateOCLCAlert(Transaction transaction)
        {
            _log.InfoFormat("Handling Article Exchange notification for OCLC Request {0} via OCLC alert", transaction.ILLNumber);
            var espDelivery = new ESPService(_unitOfWork);
            espDelivery.Deliver(transaction);
        }

        /// <summary>
        /// Emails the Article Exchange details to the lender's borrowing department address. It
        /// throws InvalidOperationException when no lender is set, no template exists for the site,
        /// or the lender has no email. The caller logs each of these, and the request stays
        /// awaiting notification.
        /// </summary>
        private void SendEmailNotification(Transaction transaction, string transactionParentSite)
        {
            _log.InfoFormat("Generating Article Exchange Lending Notification for Transaction {0}", transaction.TransactionNumber);

            if (string.IsNullOrEmpty(transaction.LendingLibrary) || transaction.LenderAddressNumber == null)
            {
                throw new InvalidOperationException(string.Format("Lender has not been set for Transaction {0}", transaction.TransactionNumber));
            }

            var templateName = "Article Exchange Lending Notification";
            // The cache is reused only when the site matches exactly (ordinal, case-sensitive).
            // For sites A, A, B, A, the template is loaded on the first, third and fourth calls,
            // because only one site's template is held.
            if (_template == null || !string.Equals(_templateSite, transactionParentSite))
            {
                _template = _templateService.RetrieveNotificationTemplate(templateName, transactionParentSite, true);
                _templateSite = transactionParentSite;
                // _templateSite is already updated here, but _template is null. The next call
                // therefore tries to load the template again instead of using a cached null.
                if (_template == null)
                {
                    throw new InvalidOperationException(string.Format("{0} Template was not found for {1}", templateName, transactionParentSite));
                }
            }

            var lender = _unitOfWork.LenderAddresses.GetLender(transaction.LendingLibrary, transaction.LenderAddressNumber.Value, transactionParentSite);
            if (string.IsNullOrEmpty(lender.BorrowingDeptEmail))
            {
                throw new InvalidOperationException(string.Format("Lender {0}/{1} does not have a BorrowingDeptEmail.", lender.LenderString, lender.AddressNumber));
            }
            _template.ToAddress = lender.BorrowingDeptEmail;

            // Template data and the notification service are built fresh for each send, using the
            // current StaffUsername.
            var templateData = new RequestNotificationTemplateData(_unitOfWork, transaction, StaffUsername);
            var notificationService = new NotificationService(_unitOfWork, StaffUsername);
            try
            {
                notificationService.SendNotification(notificationService.GenerateNotification(_template, templateData));

                DateTime now = _unitOfWork.GetStandardDateTime();
                // The history entry is written only after SendNotification returns, so a failed
                // send leaves no "email sent" record.
                _unitOfWork.HistoryEntries.Add(new History(transaction.TransactionNumber, "Article Exchange email sent", StaffUsername, now));
            }
            catch (Exception ex)
            {
                _log.ErrorFormat("Error occurred sending article exchange notification. {0}", ex.Message);
                if (_log.IsDebugEnabled)
                {
                    _log.Error(ex);
                }

                // Rethrows so that SendRequestNotification keeps isComplete false.
                throw;
            }
        }

    }
}

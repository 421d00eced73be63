/*
 * Builds and sends templated email notifications for transactions according to an email routing
 * entry, and can move each routed transaction to a new status. RouteTransactions loads each
 * transaction and calls GenerateNotification. That method calls GetEmailRoutingTemplate to pick
 * and adjust the template, then passes the result to the shared NotificationService, which sends
 * it. The template is chosen by request type and looked up for the transaction's parent site. Any
 * routing field that is not blank overrides the template's recipient, subject or sender. Every
 * collaborator works through the same unit of work.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Models;

namespace RalbeTec.ILLiad.DomainLogic.Notification.Email
{
    public class CustomEmailRoutingService
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IUnitOfWork _unitOfWork;
        private NotificationTemplateService _templateService;
        private NotificationService _notificationService;

        /// <summary>
        /// Chains down with a resolved unit of work; the next constructor then creates a
        /// NotificationService that uses the default staff username.
        /// </summary>
        private CustomEmailRoutingService()
            : this(TypeResolver.Resolve<IUnitOfWork>())
        {
        }

        private CustomEmailRoutingService(IUnitOfWork unitOfWork)
            : this(unitOfWork, new NotificationService(unitOfWork, DomainLogic.Properties.Resources.DefaultStaffUsername))
        { }

        public CustomEmailRoutingService(IUnitOfWork unitOfWork, NotificationService notificationService)
        {
            _unitOfWork = unitOfWork;
            _notificationService = notificationService;
            // The template service is always built here from the same unit of work, so callers
            // cannot supply their own.
            _templateService = new NotificationTemplateService(_unitOfWork); 
        }

        public RalbeTec.ILLiad.DomainObjects.Models.Notification GenerateNotification(Transaction transaction, EmailRouting routing, string transactionParentSite = null)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (routing == null)
            {
                throw new ArgumentNullException("routing");
            }

            // The site code is looked up only when the caller passes nothing usable. It is the
            // parent site of the delivery location recorded for the transaction number, and it
            // decides which site's version of the template is found.
            if (string.IsNullOrWhiteSpace(transactionParentSite))
            {
                transactionParentSite = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction.TransactionNumber));
            }

            // Retrieve the template by name.
            NotificationTemplate template = GetEmailRoutingTemplate(transaction, routing, transactionParentSite);

            // Pass over the context that this is for a RequestNotification.
            var templateData = new RequestNotificationTemplateData(_unitOfWork, transaction, _notificationService.StaffUsername);

            // Now override the template with anything that isn't blank
            if (!string.IsNullOrWhiteSpace(routing.DefaultFromAddress))
            {
                // GetEmailRoutingTemplate has already written this override into the template's
                // From fields; here it is also set on the template data handed to the notification
                // service.
                log.DebugFormat("EmailRouting has an override DefaultFromAddress. {0}", routing.DefaultFromAddress);
                templateData.EmailFromAddress = routing.DefaultFromAddress;
            }
            else
            {
                log.DebugFormat("An override from address was not provided in the email routing entry. Using template default.");
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultFromName))
            {
                log.DebugFormat("EmailRouting has an override DefaultFromName. {0}", routing.DefaultFromName);
                templateData.EmailFromName = routing.DefaultFromName;
            }
            else
            {
                log.DebugFormat("An override from address was not provided in the email routing entry. Using template default.");
            }

            // NotificationService chooses the channels from the template data, so lending
            // transactions get email only and other requests follow the user's preferences.
            return _notificationService.GenerateNotification(template, templateData);
        }

        /// <summary>
        /// Copies each non-blank routing default onto the template, so a blank routing field leaves
        /// the template's value in place. Because it runs after SetDefaultAddressFields, a routing
        /// DefaultToAddress replaces the placeholder set there.
        /// </summary>
        private static void OverrideTemplateFieldsFromEmailRouting(EmailRouting routing, NotificationTemplate template)
        {
            // Now override the template with anything that isn't blank
            if (!string.IsNullOrWhiteSpace(routing.DefaultToAddress))
            {
                template.ToAddress = routing.DefaultToAddress;
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultToName))
            {
                template.ToName = routing.DefaultToName;
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultSubject))
            {
                template.Subject = routing.DefaultSubject;
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultCCAddress))
            {
                template.CCAddress = routing.DefaultCCAddress;
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultFromAddress))
            {
                template.FromAddress = routing.DefaultFromAddress;
            }

            if (!string.IsNullOrWhiteSpace(routing.DefaultFromName))
            {
                template.FromName = routing.DefaultFromName;
            }     
        }

        /// <summary>
        /// Fills only an empty To field: lending transactions get the lender placeholder and all
        /// others the user email placeholder, so a template with its own To address keeps it.
        /// </summary>
        private static void SetDefaultAddressFields(Transaction transaction, NotificationTemplate template)
        {
            if (string.IsNullOrWhiteSpace(template.ToAddress))
            {
                if (transaction.ProcessType == ProcessType.Lending)
                {
                    template.ToAddress = "<#LenderAddress.BorrowingDeptEmail>";
                }
                else
                {
                    template.ToAddress = "<#User.EmailAddress>";
                }
            }
            
        }

        /// <summary>
        /// Picks the routing's template name for the request type, loads that template for the
        /// parent site (falling back to the parent site's version), fills a blank recipient and
        /// applies the routing overrides. It throws ApplicationException when no template results;
        /// the returned template object is the one it changed in place.
        /// </summary>
        public NotificationTemplate GetEmailRoutingTemplate(Transaction transaction, EmailRouting routing, string parentNvtgc = null)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (routing == null)
            {
                throw new ArgumentNullException("routing");
            }

            NotificationTemplate template = null;
            string templateName = null;

            // Only Article and Loan requests have a template column on the routing entry; any
            // other request type leaves templateName null, which leads to the warning and then the
            // exception below.
            switch (transaction.RequestType)
            {
                case RequestType.Article:
                    templateName = routing.ArticleTemplate;
                    break;
                case RequestType.Loan:
                    templateName = routing.LoanTemplate;
                    break;
            }

            // Only null triggers the lookup here, so an empty string passed in by a caller is used
            // as the site code as it stands.
            if (parentNvtgc == null)
            {
                parentNvtgc = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction.TransactionNumber));
            }

            if (!string.IsNullOrWhiteSpace(templateName))
            {
                // tryParentSite lets a template without a site-specific version fall back to the
                // parent site's one.
                template = _templateService.RetrieveNotificationTemplate(templateName, parentNvtgc, tryParentSite: true);
            }
            else
            {
                log.WarnFormat("A template was not provided for Routing: {0}. NVTGC: {1}. Process Type: {2}", routing.Name, parentNvtgc, transaction.ProcessType.ConvertToString());
            }

            // Reached both when no name was configured and when the lookup found nothing. Example:
            // an Article request on a routing with a blank ArticleTemplate logs two warnings and
            // then throws, with an empty name in the message.
            if (template == null)
            {
                log.WarnFormat("Template was not found. Name: {0}. NVTGC: {1}", templateName, parentNvtgc);
                throw new ApplicationException(string.Format("The template ({0}) specified by Email Routing {1} was not found.", templateName, routing.Name));
            }

            // Order matters: defaults fill a blank To first and routing overrides come second, so
            // a non-blank routing To address wins over both the template and the placeholder.
            SetDefaultAddressFields(transaction, template);

            OverrideTemplateFieldsFromEmailRouting(routing, template);

            return template;
        }

        /// <summary>
        /// Returns how many notifications were sent, and handles each transaction number on its own
        /// so one failure does not stop the rest. Example: for 10, 11 and 12, where 11 does not
        /// exist and 12's template is missing, 10 is sent and counted, 11 is logged and skipped, 12
        /// goes into the summary, and the result is 1.
        /// </summary>
        public int RouteTransactions(EmailRouting routing, IList<int> transactionNumbers)
        {
            if (routing == null)
            {
                throw new ArgumentNullException("routing");
            }

            int count = 0;
            // One routing service is reused for every transaction in the batch.
            var routingService = new RoutingService(_unitOfWork);
            // Collects the failures to generate or send, so that they can be written as a single
            // warning after the loop.
            var errorLog = new List<string>();

            foreach (int transactionNumber in transactionNumbers)
            {
                try
                {
                    log.DebugFormat("EmailRouting transaction {0}", transactionNumber);
                    var transaction = _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
                    // A missing transaction is logged and skipped; it is neither counted nor added
                    // to the error summary.
                    if (transaction == null)
                    {
                        log.Error("Unable to process custom email routing for request.");
                        continue;
                    }
                
                    try
                    {
                        // Fill in email with template                        
                        var notification = GenerateNotification(transaction, routing);

                        // Actually send the email
                        _notificationService.SendNotification(notification);
                        // Incremented only after SendNotification returns, so the count reflects
                        // notifications sent, not transactions processed.
                        count++;
                    }
                    catch (EmptyNotificationMessageBody emp)
                    {
                        // The delivery strategy's validation throws this when the rendered body is
                        // empty. It has to be caught before the general handler to get the longer
                        // message.
                        errorLog.Add(string.Format("Request {0}: {1}  This is usually caused by a missing template.  The templates are specified in the EmailRouting table.", transactionNumber, emp.Message));
                    }
                    catch (Exception ex)
                    {
                        errorLog.Add(string.Format("Request {0}: {1}", transactionNumber, ex.Message));
                    }
                    

                    // Route the transaction to a different queue if specified
                    if (!string.IsNullOrEmpty(routing.DefaultStatus))
                    {
                        // The status change runs even when the notification above failed, since
                        // those failures were caught. A failed status change is only logged and
                        // does not appear in the summary or the count.
                        try
                        {
                            routingService.Route(transaction, routing.DefaultStatus, _notificationService.StaffUsername, true);
                        }
                        catch (Exception ex)
                        {
                            // Notify but don't abort
                            log.ErrorFormat("An error occurred while routing transaction {0} to {1}. {2}", transactionNumber, routing.DefaultStatus, ex.Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Error(ex);
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Catches failures that the inner handlers do not cover, such as the
                    // transaction lookup throwing; these are logged but are not added to the
                    // summary.
                    log.ErrorFormat("An error occurred while sending a notification for transaction number {0}: {1}", transactionNumber, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Debug(ex);
                    }
                }
            }

            // The summary is written once per batch, and only when at least one request failed to
            // generate or send.
            if (errorLog.Count > 0)
            {
                var sbErrorLog = new StringBuilder();
                sbErrorLog.AppendLine("Not all requests were successfully notified.  The following requests had errors:");

                foreach (var e in errorLog)
                {
                    sbErrorLog.AppendLine(e);
                }

                log.Warn(sbErrorLog.ToString());
            }

            return count;
        }
    }
}

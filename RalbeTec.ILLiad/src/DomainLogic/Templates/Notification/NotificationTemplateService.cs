/*
 * Finds notification templates by name and site, with a single fallback to the parent site. It
 * also classifies a template name into an ActivityType. Classification checks a fixed sequence:
 * cancellation, electronic delivery, delivery/pickup and overdue patterns, then exact lending
 * exclusions, cleared-user names and borrowing password reset, and otherwise returns RequestOther.
 * Within each pattern, Borrowing and Doc Del names give a user-facing activity type, while Lending
 * names give Invalid.
 */
using System;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using log4net;
using System.Text.RegularExpressions;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
    public class NotificationTemplateService
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Resolves the unit of work through TypeResolver when none is supplied.
        /// </summary>
        public NotificationTemplateService() : this(TypeResolver.Resolve<IUnitOfWork>()) { }

        public NotificationTemplateService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Example: if site "B" has parent "A", the lookup tries "B" and then "A", but not A's
        /// parent, because the recursive call passes false. Returns null when neither site has the
        /// template.
        /// </summary>
        public NotificationTemplate RetrieveNotificationTemplate(string templateName, string site, bool tryParentSite = true)
        {
            log.InfoFormat("Retrieving {0} template for site {1}.", templateName, site);
            NotificationTemplate template = _unitOfWork.NotificationTemplates.GetByNameAndSite(templateName, site);
            if(template == null)
            {
                log.DebugFormat("Template {0} was not found for {1}", templateName, site);
                if (tryParentSite)
                {
                    string parentSite = Sites.GetParentSiteCode(_unitOfWork, site);

                    // A site that is its own parent (compared case-insensitively) is not queried a
                    // second time.
                    if (!parentSite.Equals(site, StringComparison.OrdinalIgnoreCase))
                    {
                        log.DebugFormat("Attempting to find parent template for {0}.", templateName);
                        return RetrieveNotificationTemplate(templateName, parentSite, false);
                    }
                }
            }

            return template;
        }

        /// <summary>
        /// The regexes are unanchored and are tried in order, so the first pattern found anywhere
        /// in the name wins. ExplicitCapture makes only the named groups capture, and the \b
        /// anchors require "Borrowing", "Doc Del" or "Lending" to be whole words.
        /// </summary>
        public static ActivityType GetActivityTypeForTemplate(string templateName)
        {
            log.DebugFormat("Determining the activity type for template: {0}", templateName);

            //Evaluate for RequestCancelled
            Match cancelMatch =
                Regex.Match(templateName,
                    @"(?<ProcessType>(?<BorrowingPT>\b(Borrowing|Doc Del)\b)|((?<LendingPT>Lending)))\sCancellation\s\b(Article|Loan)\b",
                    RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);
            if (cancelMatch.Success)
            {
                // "Borrowing" and "Doc Del" names map to a user notification; "Lending" names
                // match the same pattern but yield ActivityType.Invalid.
                if (cancelMatch.Groups["BorrowingPT"].Success)
                {
                    log.DebugFormat("{0} produces a RequestCancelled notification.", templateName);
                    return ActivityType.RequestCancelled;
                }

                log.WarnFormat("{0} is invalid for user notifications.", templateName);
                return ActivityType.Invalid;
            }

            //Evaluate RequestElectronicDelivery
            var electronicDeliveryMatch = Regex.Match(templateName,
                @"(?<ProcessType>(?<BorrowingPT>\b(Borrowing|Doc Del)\b)|((?<LendingPT>Lending)))\sElectronic Delivery",
                RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);
            // Unlike the other patterns, this one needs no Article/Loan word, so "Borrowing
            // Electronic Delivery Notice" matches.
            if (electronicDeliveryMatch.Success)
            {
                if (electronicDeliveryMatch.Groups["BorrowingPT"].Success)
                {
                    log.DebugFormat("{0} produces a RequestElectronicDelivery notification.", templateName);
                    return ActivityType.RequestElectronicDelivery;
                }

                log.WarnFormat("{0} is invalid for electronic delivery notifications.", templateName);
                return ActivityType.Invalid;
            }

            //Evaluate delivery or pickup ready
            var deliveryOrPickupMatch =
                Regex.Match(templateName,
                    @".+\s(?<ProcessType>(?<BorrowingPT>\b(Borrowing|Doc Del)\b)|((?<LendingPT>Lending)))\s\b(Article|Loan)\b\s(?<DeliveryType>\b(Delivery|Pickup)\b)",
                    RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);
            // This pattern needs at least one character and a space before the process type. For
            // example, "X Borrowing Loan Pickup" matches, but "Borrowing Loan Pickup" at the start
            // of the name does not.
            if (deliveryOrPickupMatch.Success)
            {
                if (deliveryOrPickupMatch.Groups["BorrowingPT"].Success)
                {
                    // Any DeliveryType other than "Delivery" must be "Pickup", given the
                    // alternation in the pattern.
                    var type = (deliveryOrPickupMatch.Groups["DeliveryType"].Value.Equals("Delivery", StringComparison.OrdinalIgnoreCase)) ? ActivityType.RequestDelivery : ActivityType.RequestPickup;
                    log.WarnFormat("{0} produces a {1} notification.", templateName, type.ConvertToString());
                    return type;
                }

                log.WarnFormat("{0} is invalid for user notifications.", templateName);
                return ActivityType.Invalid;
            }

            //Evaluate for overdue request
            var overdueMatch = Regex.Match(templateName, @"(?<ProcessType>(?<BorrowingPT>\b(Borrowing|Doc Del)\b)|((?<LendingPT>Lending)))\sOverdue\s\b(Reminder|1|2|3)\b",
                RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);
            // Matches names such as "Borrowing Overdue 2" or "Lending Overdue Reminder".
            if (overdueMatch.Success)
            {
                if (overdueMatch.Groups["BorrowingPT"].Success)
                {
                    log.DebugFormat("{0} produces a RequestOverdue notification.", templateName);
                    return ActivityType.RequestOverdue;
                }

                log.WarnFormat("{0} is invalid for user notifications.", templateName);
                return ActivityType.Invalid;
            }

            //Evaluate exclusions
            if (templateName.Equals("Article Exchange Lending Notification", StringComparison.OrdinalIgnoreCase) ||
                templateName.Equals("Lending Password Reset", StringComparison.OrdinalIgnoreCase))
            {
                // These exact whole-name comparisons catch lending templates that match none of
                // the patterns above and would otherwise fall through to RequestOther.
                log.WarnFormat("{0} is invalid for user notifications.", templateName);
                return ActivityType.Invalid;
            }

            //Evaluate ClearedUser
            if (templateName.Equals("Auto Cleared User", StringComparison.OrdinalIgnoreCase)
                || templateName.Equals("Cleared User", StringComparison.OrdinalIgnoreCase)
                || templateName.Equals("Merged User", StringComparison.OrdinalIgnoreCase)
                || templateName.Equals("Disavowed User", StringComparison.OrdinalIgnoreCase))
            {
                log.DebugFormat("{0} produces a ClearedUser notification.", templateName);
                return ActivityType.ClearedUser;
            }

            //Evaluate PasswordReset
            if (templateName.Equals("Borrowing Password Reset", StringComparison.OrdinalIgnoreCase))
            {
                log.DebugFormat("{0} produces a PasswordReset notification.", templateName);
                return ActivityType.PasswordReset;
            }
            
            //Default to RequestOther
            log.DebugFormat("{0} produces a RequestOther notification.", templateName);
            // Names matching nothing above are never Invalid; they default to RequestOther.
            return ActivityType.RequestOther;
        }
    }
}

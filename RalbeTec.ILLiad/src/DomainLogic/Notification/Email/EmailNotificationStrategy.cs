/*
 * Validates, stores, cancels and resends email copies. Send first runs ValidateMessage, which
 * checks the email and also fills in a missing To, From and Staff from site customization keys and
 * rebuilds the CC and BCC lists. Send then either adds a new record or, for an email that already
 * has an ID, hands it to Resend. Resend cancels the stored record and sends a fresh copy inside
 * one unit-of-work transaction. Validate reuses the same checks, so it changes the email in the
 * same way.
 */
namespace RalbeTec.ILLiad.DomainLogic.Notification.Email
{
    using System;
    using System.Collections.Generic;
    using System.Net.Mail;
    using System.Reflection;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic.Exceptions;
    using RalbeTec.ILLiad.DomainLogic.Properties;
    using RalbeTec.ILLiad.DomainObjects;
    using RalbeTec.ILLiad.DomainObjects.Enumerations;
    using PetaPoco;

    public class EmailNotificationStrategy : INotificationDeliveryStrategy<EmailCopy>
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Written onto emails that have no Staff value and onto every resend copy.
        /// </summary>
        public string StaffUsername { get; set; }

        public EmailNotificationStrategy()
            : this(TypeResolver.Resolve<IUnitOfWork>())
        {
        }

        public EmailNotificationStrategy(IUnitOfWork unitOfWork)
            : this(unitOfWork, DomainLogic.Properties.Resources.DefaultStaffUsername)
        {
        }

        public EmailNotificationStrategy(IUnitOfWork unitOfWork, string staffUsername)
        {
            _unitOfWork = unitOfWork;
            StaffUsername = staffUsername;
        }

        public void Send(EmailCopy email)
        {
            // Validation runs before the resend check, so a stored email is normalized before
            // Resend copies its fields.
            ValidateMessage(email);

            // Is this a resend?
            if (email.ID > 0)
            {
                // An ID above zero means the record already exists, so it is cancelled and
                // replaced rather than added again.
                Resend(email);
                return;
            }

            try
            {
                _unitOfWork.EmailCopies.Add(email);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error adding email copy. {0}", e.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(e);
                }

                // Rethrown after logging so callers such as NotificationService see the failure
                // and skip their commit.
                throw;
            }
        }

        /// <summary>
        /// Returns false on any exception from ValidateMessage; defaults it wrote before failing
        /// stay on the email.
        /// </summary>
        public bool Validate(EmailCopy email)
        {
            try
            {
                ValidateMessage(email);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits the address list on commas and semicolons and returns the valid addresses,
        /// including their display names when present.
        /// </summary>
        public string HandleMultipleEmailAddress(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                // Returns null rather than empty, so blank CC and BCC fields end up null after
                // validation.
                return null;
            }

            string[] addresses = address.Split(new[] { ',', ';' });
            using (var mailMessage = new MailMessage())
            {
                foreach (var item in addresses)
                {
                    try
                    {
                        mailMessage.To.Add(item);
                    }
                    catch (Exception e)
                    {
                        log.ErrorFormat("Error validating address {0}", item);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(e);
                        }
                    }
                }
                // Gives an empty string when no piece was valid, which ValidateMessage treats as
                // no address.
                return mailMessage.To.ToString();
            }
        }

        private void ValidateMessage(EmailCopy email)
        {
            // The body check comes first, and its own exception type lets
            // CustomEmailRoutingService report a likely missing template.
            if (string.IsNullOrEmpty(email.Body))
            {
                throw new EmptyNotificationMessageBody();
            }

            // The NVTGC selects the site whose customization keys supply the fallback To and From
            // values below.
            if (string.IsNullOrWhiteSpace(email.NVTGC))
            {
                throw new InvalidOperationException("Email must be associated with an NVTGC.");
            }

            if (string.IsNullOrWhiteSpace(email.EMailTo))
            {
                log.Warn("A To email address was not supplied. Using EmailNoAccountAddress.");
                string noAccountAddresses = _unitOfWork.CustomizationKeys.ReadString("EmailNoAccountAddress", string.Empty, email.NVTGC).Trim();

                try
                {
                    // Invalid entries are dropped without an exception; a key with no valid
                    // address leaves To empty and is rejected.
                    email.EMailTo = HandleMultipleEmailAddress(noAccountAddresses);
                    // Thrown inside the try, so it is caught and replaced by the same message,
                    // with an error log that names the configured value.
                    if (string.IsNullOrWhiteSpace(email.EMailTo))
                    {
                        throw new InvalidOperationException("Email does not have a valid ToAddress.");
                    }
                }
                catch (Exception)
                {
                    log.ErrorFormat("Invalid EmailNoAccountAddress: {0}", noAccountAddresses);
                    throw new InvalidOperationException("Email does not have a valid ToAddress.");
                }
            }

            // A supplied To address is stored as given; only CC and BCC are split and rebuilt.
            email.EMailCC = HandleMultipleEmailAddress(email.EMailCC);
            email.EMailBCC = HandleMultipleEmailAddress(email.EMailBCC);

            if (string.IsNullOrWhiteSpace(email.EMailFrom))
            {
                log.Warn("An email address was not supplied. Using EmailNoAccountAddress.");
                string fromAddress = _unitOfWork.CustomizationKeys.ReadString("EMailFromAddress", string.Empty, email.NVTGC).Trim();
                string fromName = _unitOfWork.CustomizationKeys.ReadString("EMailFromName", string.Empty, email.NVTGC).Trim();
                try
                {
                    // MailAddress throws when the configured address is empty or malformed, which
                    // turns into the InvalidOperationException below; a blank name just gives a
                    // bare address.
                    var from = new MailAddress(fromAddress, fromName);
                    email.EMailFrom = from.ToString();
                }
                catch (Exception)
                {
                    log.ErrorFormat("Invalid EMailFromAddress: {0}", fromAddress);
                    throw new InvalidOperationException("Email does not have a valid From Address.");
                }
            }

            // If no staff was specified, then ensure that this property is set
            // for reporting purposes.
            if (string.IsNullOrEmpty(email.Staff))
            {
                email.Staff = StaffUsername;
            }
        }

        public void Cancel(EmailCopy email)
        {
            log.InfoFormat("Cancel Email Message [{0}]", email.ID);
            email.Status = NotificationStatus.Cancelled;
            // Only the Status column is written, so other changes on the object are not saved.
            _unitOfWork.EmailCopies.Update(email, new List<string> { "Status" });
        }

        public EmailCopy Resend(EmailCopy email)
        {
            if (email == null)
            {
                throw new ArgumentNullException("email");
            }

            // ID zero means the email was never stored, so it is sent as new and the same object
            // is returned.
            if (email.ID == 0)
            {
                log.WarnFormat("Resend email called for new e-mail. Sending instead.");
                Send(email);
                return email;
            }

            using (var transaction = _unitOfWork.BeginTransaction())
            {
                // The original is cancelled before the copy is added, and the commit is reached
                // only if both steps succeed.
                Cancel(email);

                var dateTime = _unitOfWork.GetStandardDateTime();
                // The copy starts Unsent with the current standard time and this strategy's staff.
                // Because it is given no ID, Send below adds it instead of calling Resend again.
                var resend = new EmailCopy
                {
                    EMailDate = dateTime,
                    Status = NotificationStatus.Unsent
                };
                resend.NVTGC = email.NVTGC;
                resend.ReferenceType = email.ReferenceType;
                resend.Reference = email.Reference;
                resend.TransactionNumber = email.TransactionNumber;
                resend.Staff = StaffUsername;
                resend.EMailTo = email.EMailTo;
                resend.EMailCC = email.EMailCC;
                resend.EMailFrom = email.EMailFrom;
                resend.EMailBCC = email.EMailBCC;
                resend.Subject = email.Subject;
                resend.Body = email.Body;

                Send(resend);
                transaction.Commit();

                log.InfoFormat("[Resend Success] Old Message Id: {0} / New Message Id {1}", email.ID, resend.ID);

                return resend;
            }
        }
    }
}

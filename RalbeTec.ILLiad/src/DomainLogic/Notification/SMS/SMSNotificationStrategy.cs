/*
 * Validates, stores, cancels and resends SMS copies, in the same way as the email strategy. Send
 * validates first, then adds a new record or passes an already stored message to Resend. Resend
 * cancels the stored message and adds a fresh copy inside one unit-of-work transaction. Unlike
 * email, a missing recipient is an error and is not filled from site settings.
 */
namespace RalbeTec.ILLiad.DomainLogic.Notification.SMS
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic.Exceptions;
    using RalbeTec.ILLiad.DomainObjects;
    using RalbeTec.ILLiad.DomainObjects.Enumerations;

    public class SMSNotificationStrategy : INotificationDeliveryStrategy<SMSCopy>
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Fills the Staff of messages that have none, and of every resend copy.
        /// </summary>
        public string StaffUsername { get; set; }

        public SMSNotificationStrategy()
            : this(TypeResolver.Resolve<IUnitOfWork>())
        {
        }

        public SMSNotificationStrategy(IUnitOfWork unitOfWork)
            : this(unitOfWork, DomainLogic.Properties.Resources.DefaultStaffUsername)
        {
        }

        public SMSNotificationStrategy(IUnitOfWork unitOfWork, string staffUsername)
        {
            _unitOfWork = unitOfWork;
            StaffUsername = staffUsername;
        }

        public void Send(SMSCopy message)
        {
            ValidateMessage(message);

            // Is this a resend?
            if (message.ID > 0)
            {
                // A positive ID marks a stored message, which is replaced through Resend rather
                // than added twice.
                Resend(message);
                return;
            }

            try
            {
                _unitOfWork.SMSCopies.Add(message);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error adding SMS message. {0}", e.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(e);
                }

                throw;
            }
        }

        /// <summary>
        /// Returns false on any validation exception; when validation passes, a missing Staff is
        /// filled in on the message.
        /// </summary>
        public bool Validate(SMSCopy sms)
        {
            try
            {
                ValidateMessage(sms);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void ValidateMessage(SMSCopy message)
        {
            // An empty text throws the same exception type as an empty email body, so callers can
            // treat both alike.
            if (string.IsNullOrEmpty(message.Message))
            {
                throw new EmptyNotificationMessageBody();
            }

            if (string.IsNullOrWhiteSpace(message.NVTGC))
            {
                throw new InvalidOperationException("SMS Message must be associated with an NVTGC.");
            }

            // SMS has no fallback recipient, so a blank To fails validation.
            if (string.IsNullOrWhiteSpace(message.To))
            {
                throw new InvalidOperationException("SMS Message does not have a valid To address.");
            }

            if (string.IsNullOrEmpty(message.Staff))
            {
                message.Staff = StaffUsername;
            }
        }

        public void Cancel(SMSCopy sms)
        {
            log.InfoFormat("Cancel SMS notification [{0}]", sms.ID);
            sms.Status = NotificationStatus.Cancelled;
            // Only the Status column is updated; other changes on the object are not saved.
            _unitOfWork.SMSCopies.Update(sms, new List<string> { "Status" });
        }

        public SMSCopy Resend(SMSCopy message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            // A message with ID zero has not been stored, so it is sent as new and the same object
            // is returned.
            if (message.ID == 0)
            {
                log.WarnFormat("Resend message called for new message. Sending instead.");
                Send(message);
                return message;
            }

            using (var transaction = _unitOfWork.BeginTransaction())
            {
                log.InfoFormat("Cancel SMS Message [{0}]", message.ID);

                // Close the original by setting the status to Cancelled
                message.Status = NotificationStatus.Cancelled;
                // Cancels the original inline, with the same effect as Cancel, before the copy is
                // added, so both changes fall under one commit.
                _unitOfWork.SMSCopies.Update(message, new List<string> { "Status" });

                // Create a copy that is ready to be sent.
                var dateTime = _unitOfWork.GetStandardDateTime();
                // The copy starts Unsent at the current standard time and is given no ID, so Send
                // adds it rather than calling Resend again. Only the NVTGC, the reference fields,
                // the recipient and the text are carried over.
                var resend = new SMSCopy
                {
                    NotificationDate = dateTime,
                    Status = NotificationStatus.Unsent
                };

                resend.NVTGC = message.NVTGC;
                resend.ReferenceType = message.ReferenceType;
                resend.Reference = message.Reference;
                resend.Staff = StaffUsername;
                resend.To = message.To;
                resend.Message = message.Message;

                // Add the new message
                Send(resend);
                transaction.Commit();

                log.InfoFormat("[Resend Success] Old Message Id: {0} / New Message Id {1}", message.ID, resend.ID);

                return resend;
            }
        }
    }
}

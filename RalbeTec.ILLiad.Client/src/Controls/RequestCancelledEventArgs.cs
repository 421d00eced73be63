/*
 * Bundles the details of one request cancellation for a control's event handlers: the reason,
 * transaction, notification, notification service, any exception, and the email and print queue
 * flags. Every property has a private setter and is assigned only in the constructor, so the
 * values stay fixed after creation.
 */
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models;
using System;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class RequestCancelledEventArgs : EventArgs
    {
        public Reason Reason { get; private set; }
        public Transaction Transaction { get; private set; }
        public Notification Notification { get; private set; }
        public NotificationService NotificationService { get; private set; }
        public Exception Exception { get; private set; }
        public bool SendErrors { get; private set; }
        public string SendErrorMessage { get; private set; }
        public bool SendEmail { get; private set; }
        public bool EditNotification { get; private set; }
        public bool MoveToPrintQueue { get; private set; }
        public string Note { get; private set; }

        /// <summary>
        /// Parameter names differ from the properties they fill: errors sets SendErrors, sendError
        /// sets SendErrorMessage and editEmail sets EditNotification. The ReasonForCancellation
        /// argument is stored in the Reason property.
        /// </summary>
        public RequestCancelledEventArgs
            (ReasonForCancellation reason, NotificationService notificationService,
            Notification notification, Transaction transaction, Exception exception, bool errors, string sendError, bool sendEmail, bool editEmail,
            bool moveToPrintQueue, string note)
        {
            Reason = reason;
            NotificationService = notificationService;
            Notification = notification;
            Transaction = transaction;
            Exception = exception;
            SendErrors = errors;
            SendErrorMessage = sendError;
            SendEmail = sendEmail;
            EditNotification = editEmail;
            MoveToPrintQueue = moveToPrintQueue;
            Note = note;
        }
    }
}

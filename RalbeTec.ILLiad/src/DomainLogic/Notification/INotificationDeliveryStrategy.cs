/*
 * An internal contract for sending, cancelling, resending and validating one notification type,
 * where Resend returns a notification of the same type.
 */
using RalbeTec.ILLiad.DomainObjects.Interfaces;

namespace RalbeTec.ILLiad.DomainLogic.Notification
{
    internal interface INotificationDeliveryStrategy<T> where T : INotification
    {
        void Send( T notificationObject );
        void Cancel( T notificationObject );
        T Resend( T notificationObject );
        bool Validate( T notificationObject );
    }
}

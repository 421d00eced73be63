/*
 * Lists the kinds of request notification and a strategy that sends a notification for a
 * transaction under a read-only staff username.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DomainLogic.RequestNotification
{
    public enum RequestNotificationType
    {
        ArticleExchange,
        ItemAvailable
    }

    public interface IRequestNotificationStrategy
    {
        string StaffUsername { get; }
        void SendRequestNotification( Transaction transaction );
    }
}

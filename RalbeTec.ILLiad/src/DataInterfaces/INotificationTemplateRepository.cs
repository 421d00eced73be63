/*
 * Repository for notification templates that looks up one template by its name and site.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface INotificationTemplateRepository : IPrimaryKeyRepository<NotificationTemplate>
    {
        NotificationTemplate GetByNameAndSite( string name, string site );
    }
}

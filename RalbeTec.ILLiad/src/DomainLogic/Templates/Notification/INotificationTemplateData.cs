/*
 * Template data for a notification: a site code, a reference with its type, and a lookup of field
 * values by name.
 */
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
    public interface INotificationTemplateData
    {
        string NVTGC { get; set; }
        string Reference { get; set; }
        ReferenceType ReferenceType { get; set; }

        string GetValue( string fieldName );
    }
}

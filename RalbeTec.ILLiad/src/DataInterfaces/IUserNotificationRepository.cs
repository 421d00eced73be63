using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Stores each user's notification choice per activity and notification type.
    /// </summary>
    public interface IUserNotificationRepository : IPrimaryKeyRepository<UserNotification>
    {
        /// <summary>
        /// Returns every notification setting for one user.
        /// </summary>
        IEnumerable<UserNotification> GetByUsername( string username );
        /// <summary>
        /// Returns one user's settings for a single activity only.
        /// </summary>
        IEnumerable<UserNotification> GetByUsernameAndActivity( string username, ActivityType activity );

        /// <summary>
        /// Deletes all UserNotification records from the database that match the given username, activity, and notification type.
        /// Username supports the SQL LIKE % operator, so a pattern with leading or trailing % matches several user records.
        /// </summary>
        /// <param name="username">The user's username to match, default value "%" matches all users.</param>
        /// <param name="activity">The activity name, default value is -1 to matches all activities.</param>
        /// <param name="notification">The notification type.</param>
        void DeleteByUsernameActivityNotification( string username, ActivityType activity, NotificationType notification );
        
        /// <summary>
        /// Adds records into the UserNotification table for all users, activities, ane notification.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="activity"></param>
        /// <param name="notification"></param>
        void AddByUsernameActivityNotification( string username, ActivityType activity, NotificationType notification );
    }
}

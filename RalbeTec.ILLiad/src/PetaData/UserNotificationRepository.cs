/*
 * Keeps per-user notification preferences, each row pairing a username with an activity type and a
 * notification type. Reads come back ordered for display, while adds and deletes work on one exact
 * triple. The enums are stored and matched as their ConvertToString text, while the log lines show
 * GetDisplayString text instead, so logged values need not equal stored ones.
 */
using System.Collections.Generic;
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;

namespace RalbeTec.ILLiad.PetaData
{
    public class UserNotificationRepository : PrimaryKeyRepository<UserNotification>, IUserNotificationRepository
    {
        public UserNotificationRepository(Database database) : base(database)
        {
        }

        public IEnumerable<UserNotification> GetByUsername(string username)
        {
            log.InfoFormat("Retrieving UserNotification preferences for Username {0}", username);

            // Sorted by activity first, then by notification type, so all preferences for one
            // activity sit together.
            return _database.Query<UserNotification>("WHERE Username = @0 ORDER BY ActivityType, NotificationType ASC",
                username);
        }

        public IEnumerable<UserNotification> GetByUsernameAndActivity(string username, ActivityType activity)
        {
            log.InfoFormat("Retrieving UserNotification preferences for Username {0} and Activity {1}",
                username,
                activity.ConvertToString());

            // Lazy like the other reads; nothing is fetched until the result is enumerated.
            return _database.Query<UserNotification>("WHERE Username = @0 AND ActivityType = @1 ORDER BY NotificationType ASC",
                username, activity.ConvertToString());
        }

        public void DeleteByUsernameActivityNotification(string username, ActivityType activity, NotificationType notification)
        {
            log.InfoFormat("Deleting user notification preference. Username: {0}. Activity: {1}. Notification Type: {2}",
                username, activity.GetDisplayString(), notification.GetDisplayString());

            // Removes only the row matching all three values; when no row matches, nothing happens
            // and no error is raised.
            _database.Execute(
                "DELETE FROM UserNotifications WHERE Username = @0 AND ActivityType = @1 AND NotificationType = @2",
                username,
                activity.ConvertToString(),
                notification.ConvertToString());
        }

        public void AddByUsernameActivityNotification(string username, ActivityType activity, NotificationType notification)
        {
            log.InfoFormat("Adding user notification preference. Username: {0}. Activity: {1}. Notification Type: {2}",
                username, activity.GetDisplayString(), notification.GetDisplayString());

            // The insert runs only when the triple is absent, so adding the same preference twice
            // leaves one row rather than a duplicate.
            _database.Execute("INSERT INTO UserNotifications (Username, ActivityType, NotificationType) "
                                + "SELECT @0, @1, @2 WHERE NOT EXISTS (SELECT * FROM UserNotifications "
                                + "WHERE Username = @0 AND ActivityType = @1 AND NotificationType = @2)",
                username,
                activity.ConvertToString(),
                notification.ConvertToString());
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

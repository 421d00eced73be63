using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A staff member as the Staff table holds it: the client access flags and the ClientPermissions
    /// bit set (-1 grants every permission).
    /// </summary>
    public class StaffUser
    {
        public StaffUser()
        {
        }

        /// <summary>
        /// The staff member of this username as the Staff table holds it; one the table lacks has
        /// no permissions.
        /// </summary>
        public StaffUser(string username)
        {
            string passwordHash;
            StaffUser stored = RalbeTec.Security.Database.StaffRepository.Load(username, out passwordHash);
            Username = username;
            if (stored != null)
            {
                Site = stored.Site;
                UserGroup = stored.UserGroup;
                FirstName = stored.FirstName;
                LastName = stored.LastName;
                ClientPermissions = stored.ClientPermissions;
                CanAccessClient = stored.CanAccessClient;
                CanAccessOclcResourceSharingSettings = stored.CanAccessOclcResourceSharingSettings;
            }
        }

        public string Username { get; set; }

        public string Site { get; set; }

        public string UserGroup { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public int ClientPermissions { get; set; }

        /// <summary>Staff.ClientAccess is Yes.</summary>
        public bool CanAccessClient { get; set; }

        /// <summary>Staff.OCLCRSSettingsAccess is Yes.</summary>
        public bool CanAccessOclcResourceSharingSettings { get; set; }

        /// <summary>
        /// True when every bit of the permission is among the user's ClientPermissions.
        /// </summary>
        public bool CheckPermission(ClientPermission permission)
        {
            return (ClientPermissions & (int)permission) == (int)permission;
        }
    }
}

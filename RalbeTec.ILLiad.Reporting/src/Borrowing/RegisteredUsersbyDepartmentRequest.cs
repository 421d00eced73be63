/*
 * Carries the inputs for a registered-users-by-department report: site names, a flag for disavowed
 * users and the integer NumberOfUsersInDeptBeforeGraphing.
 */
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RegisteredUsersbyDepartmentRequest
    {
        private StringCollection sites = new StringCollection();

        public StringCollection Sites
        {
            get { return sites; }
            set { sites = value; }
        }

        /// <summary>
        /// Unlike most request types here, this one has no date range. The flag defaults to false
        /// and the integer to 0.
        /// </summary>
        private bool includeDisavowedUsers;

        public bool IncludeDisavowedUsers
        {
            get { return includeDisavowedUsers; }
            set { includeDisavowedUsers = value; }
        }

        private int numberOfUsersInDeptBeforeGraphing;

        public int NumberOfUsersInDeptBeforeGraphing
        {
            get { return numberOfUsersInDeptBeforeGraphing; }
            set { numberOfUsersInDeptBeforeGraphing = value; }
        }
    }
}

using System;
using RalbeTec.ILLiad.Client;

namespace RalbeTec.Security
{
    /// <summary>
    /// Raised by the logon dialog once the password matched; the handler sets Valid to say whether
    /// this staff member may use the program.
    /// </summary>
    public class ValidatingStaffEventArgs : EventArgs
    {
        public ValidatingStaffEventArgs(StaffUser staffUser)
        {
            StaffUser = staffUser;
            Valid = true;
        }

        public StaffUser StaffUser { get; private set; }

        public bool Valid { get; set; }
    }
}

using System;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// An entry of the main menu's fast-switch list: a staff user and the logon account used with it.
    /// Two entries are equal when username (ignoring case) and logon account name match.
    /// </summary>
    public class FastSwitchStaffUser
    {
        public FastSwitchStaffUser(StaffUser staffUser, LogonAccount logonAccount)
        {
            StaffUser = staffUser;
            LogonAccount = logonAccount;
        }

        public StaffUser StaffUser { get; private set; }

        public LogonAccount LogonAccount { get; private set; }

        public override bool Equals(object obj)
        {
            FastSwitchStaffUser other = obj as FastSwitchStaffUser;
            return other != null
                && string.Equals(StaffUser.Username, other.StaffUser.Username, StringComparison.OrdinalIgnoreCase)
                && string.Equals(LogonAccount == null ? null : LogonAccount.Username, other.LogonAccount == null ? null : other.LogonAccount.Username);
        }

        public override int GetHashCode()
        {
            return StaffUser.Username.ToUpperInvariant().GetHashCode();
        }

        public override string ToString()
        {
            return LogonAccount == null ? StaffUser.Username : string.Format("{0}/{1}", StaffUser.Username, LogonAccount.Username);
        }
    }
}

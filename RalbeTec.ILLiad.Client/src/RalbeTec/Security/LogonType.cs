namespace RalbeTec.Security
{
    /// <summary>
    /// Why the logon dialog is shown: the first logon before the main window, a full logout, a switch
    /// to another staff member, or a logon as another user. A logon as another user (the main
    /// window's Perform Login) is the full logout: the one staff member's session ends and the next
    /// one's layouts and caches load.
    /// </summary>
    public enum LogonType
    {
        MainForm,
        Logout,
        SwitchStaff,
        UserLogin = Logout
    }
}

namespace RalbeTec.Security
{
    /// <summary>
    /// Why the logon dialog is shown: the first logon before the main window, a full logout, a switch
    /// to another staff member, or a logon as another user.
    /// </summary>
    public enum LogonType
    {
        MainForm,
        Logout,
        SwitchStaff,
        UserLogin
    }
}

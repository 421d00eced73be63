/*
 * Drives the login form with a wrong and then the right admin password, calling its login button
 * handler directly. The wrong password must raise exactly one message box and leave DialogResult
 * not OK. The right one sets OK and narrows AuthorizedNVTGC to ILL, which is reset to all
 * afterwards so later tests see the value Db sets.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class LoginTests
    {
        [Fact]
        public void StaffWithAccessLogsInAndAWrongPasswordIsRefused()
        {
            Db.Init();
            using (FormLogin login = new FormLogin())
            {
                Db.Field<TextEdit>(login, "textEditLogin").Text = "admin";
                Db.Field<TextEdit>(login, "textEditPassword").Text = "wrong";
                int boxes = Db.Answering(DialogResult.OK, () => Db.Call(login, "simpleButtonLogin_Click", login, EventArgs.Empty));
                Assert.Equal(1, boxes);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);

                Db.Field<TextEdit>(login, "textEditPassword").Text = "admin";
                Db.Call(login, "simpleButtonLogin_Click", login, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("ILL", FormMain.AuthorizedNVTGC);
            }
            FormMain.AuthorizedNVTGC = "all";
        }
    }
}

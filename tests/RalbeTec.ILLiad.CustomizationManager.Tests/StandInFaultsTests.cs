using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class StandInFaultsTests
    {
        [Fact]
        public void HomeButtonsStayInTheMainRibbonWhileATableIsEdited()
        {
            Db.Init();
            FormMain main = new FormMain();
            using (Timer logon = new Timer { Interval = 50 })
            {
                logon.Tick += (s, e) =>
                {
                    FormLogin login = Application.OpenForms.OfType<FormLogin>().FirstOrDefault();
                    if (login == null) return;
                    Db.Field<TextEdit>(login, "textEditLogin").Text = "admin";
                    Db.Field<TextEdit>(login, "textEditPassword").Text = "admin";
                    Db.Call(login, "simpleButtonLogin_Click", login, EventArgs.Empty);
                };
                logon.Start();
                Db.Answering(DialogResult.OK, () => main.Show());
            }
            FormCustomization form = Db.Field<FormCustomization>(main, "_customizationForm");

            CustomizationTableItem item = new CustomizationTableItem("CustomFlags", true, "System", "Custom Flags", "");
            item.InitializeControl();
            item.InsertNewRecord();

            RibbonControl ribbon = Db.Field<RibbonControl>(main, "ribbon");
            foreach (string button in new[] { "barButtonItemNewRecord", "barButtonItemGenericSave", "barButtonItemResetTableFilter" })
            {
                Assert.Contains(Db.Field<BarItem>(form, button).Links, l => l.ToolStripItem.Owner != null && l.ToolStripItem.Owner.Parent == ribbon);
            }
            Db.Answering(DialogResult.No, () => main.Close());
            FormMain.AuthorizedNVTGC = "all";
        }
    }
}

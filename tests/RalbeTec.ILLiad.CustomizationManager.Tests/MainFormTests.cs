/*
 * Covers the main window and the customization form: key and table search with adding and removing
 * a favorite, NVTGC switching, add-on refresh, the version check after logon, and a second NVTGC
 * listed from a shared-server logon file. Tests that change the database, logon settings or static
 * NVTGC values restore them in finally blocks or closing steps. The other test classes rely on ILL
 * and all.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using RalbeTec.ILLiad.Interfaces;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void KeysAndTablesAreSearchedAndFavoritesAddedAndRemoved()
        {
            Db.Init();
            FormMain main = new FormMain();
            FormCustomization form = new FormCustomization(main);
            Db.Answering(DialogResult.OK, () => form.Show());
            int added = 0, removed = 0;
            // Add events are counted as added, and every other action type as removed.
            form.FavoritesChanged += (s, e) => { if (e.ActionType == FavoriteItemListActionType.Add) added++; else removed++; };

            // Against the seeded data, emailfrom gives two result nodes and CustomFlags one, and
            // the second search replaces the first one's nodes in the same tree.
            form.PerformSearch("emailfrom");
            TreeList results = Db.Field<TreeList>(form, "treeListSearchDisplay");
            Assert.Equal(2, results.Nodes.Count);
            form.PerformSearch("CustomFlags");
            Assert.Equal(1, results.Nodes.Count);

            form.AddFavorite(results.Nodes[0], "Flags");
            Assert.Equal(1, added);
            form.RemoveFavorite(results.Nodes[0]);
            Assert.Equal(1, removed);
            Db.Answering(DialogResult.No, () => form.Close());
        }

        [Fact]
        public void WorkGroupSwitchTellsTheFormsAndRefreshReloads()
        {
            Db.Init();
            FormMain main = new FormMain();
            string told = null;
            // The handler reads the static CurrentNVTGC, so the assert shows the value is already
            // switched when NvtgcChanged fires.
            main.NvtgcChanged += (s, e) => told = FormMain.CurrentNVTGC;
            Db.Call(main, "ChangeNVTGC", "BRANCH");
            Assert.Equal("BRANCH", told);
            // Switched back to ILL so the other tests keep the site Db sets.
            Db.Call(main, "ChangeNVTGC", "ILL");

            Db.Scalar("DELETE FROM Addons WHERE Name = 'TestRefreshAddon'");
            Forms.FormAddons addons = new Forms.FormAddons();
            // LoadAddons runs before the insert, so the new row can only appear through Refresh.
            addons.LoadAddons();
            Db.Scalar("INSERT INTO Addons (Name, AddonType, Active) VALUES ('TestRefreshAddon', 'Server', 0)");
            ((IRefreshable)addons).Refresh();
            Assert.Contains(addons.Addons, a => a.Name == "TestRefreshAddon");
        }

        [Fact]
        public void StartWarnsAndEndsWhenTheServerExpectsAnotherVersion()
        {
            // The check after the logon compares the program's version with the key VersionCustomizationManager: the seeded
            // key passes; another one is warned of and ends the program (Application.Exit, which the main window stops here).
            Db.Init();
            foreach (string expected in new[] { null, "2.0.0.0" })
            {
                if (expected != null) Db.Scalar("UPDATE Customization SET Value = @p0 WHERE CustKey = 'VersionCustomizationManager'", expected);
                // Reloading the ILL cache after each update lets the check see the value just
                // written.
                RalbeTec.Configuration.Customization.PreloadCache("ILL");
                FormMain main = new FormMain();
                bool ended = false;
                main.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { ended = true; e.Cancel = true; } };
                try
                {
                    Assert.Equal(expected == null ? 0 : 1, Db.LogOn(main));
                    Assert.Equal(expected != null, ended);
                }
                finally
                {
                    Db.Scalar("UPDATE Customization SET Value = '1.0.0.0' WHERE CustKey = 'VersionCustomizationManager'");
                    RalbeTec.Configuration.Customization.PreloadCache("ILL");
                    Db.Answering(DialogResult.No, () => main.Close());
                    // LogOn signs in as admin, which narrows AuthorizedNVTGC, so it is set back to
                    // all.
                    FormMain.AuthorizedNVTGC = "all";
                }
            }
        }

        [Fact]
        public void SharedServerListsTheSecondWorkGroupAndSwitchesToIt()
        {
            Db.Init();
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
            string shared = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cm-tests-shared.dbc");
            // Two Account lines, ILL and BRANCH, give the logon file two NVTGCs, and
            // SharedServerSupport is turned on for ILL before the sites are read.
            System.IO.File.WriteAllText(shared, "Server=127.0.0.1\nPort=" + port + "\nDatabase=ILLData\nUser=sa\nPassword=x\nAccount=ILL,x\nAccount=BRANCH,x\n");
            Db.Scalar("UPDATE Customization SET Value = 'Yes' WHERE CustKey = 'SharedServerSupport' AND NVTGC = 'ILL'");
            try
            {
                RalbeTec.Configuration.Settings.InitializeLogonSettings(shared);
                // SharedSites is refreshed after each settings change so the static list follows
                // the file just loaded.
                FormMain.SharedSites.Refresh();
                FormMain main = new FormMain();
                Db.Call(main, "InitializeNvtgc");
                // Clicking the BRANCH check item that InitializeNvtgc built switches the current
                // NVTGC; Single throws unless exactly one item has that caption.
                Db.Field<System.Collections.Generic.List<DevExpress.XtraBars.BarCheckItem>>(main, "nvtgcCheckEditList").Single(i => i.Caption == "BRANCH").PerformClick();
                Assert.Equal("BRANCH", FormMain.CurrentNVTGC);
            }
            finally
            {
                Db.Scalar("UPDATE Customization SET Value = 'No' WHERE CustKey = 'SharedServerSupport' AND NVTGC = 'ILL'");
                // Restores the Db logon file, the site list and ILL so the shared accounts do not
                // carry into later tests.
                RalbeTec.Configuration.Settings.InitializeLogonSettings(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cm-tests-logon.dbc"));
                FormMain.SharedSites.Refresh();
                FormMain.CurrentNVTGC = "ILL";
            }
        }
    }
}


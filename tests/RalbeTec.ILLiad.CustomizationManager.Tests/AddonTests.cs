/*
 * Builds a zipped add-on package in the temp folder, adds it through the add-ons form, then
 * activates and deletes it, checking the Addons table after each step. Any row, folder or zip left
 * by an earlier run is removed first, so the lookups by name find only this add-on.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class AddonTests
    {
        [Fact]
        public void PackageIsAddedActivatedAndDeleted()
        {
            Db.Init();
            Db.Scalar("DELETE FROM Addons WHERE Name = 'TestPackagedAddon'");
            string dir = Path.Combine(Path.GetTempPath(), "cm-test-addon");
            string zip = dir + ".zip";
            // ZipFile.CreateFromDirectory throws when the zip already exists, so both the folder
            // and the zip are cleared first; File.Delete does nothing when the file is missing.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            File.Delete(zip);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "config.xml"), "<Configuration><Name>TestPackagedAddon</Name><Author>Test</Author><Version>1.0</Version>" +
                "<Active>true</Active><Type>Server</Type><Description>test</Description><Forms></Forms><Settings></Settings><Files><File>main.lua</File></Files></Configuration>");
            File.WriteAllText(Path.Combine(dir, "main.lua"), "function Init() end");
            ZipFile.CreateFromDirectory(dir, zip);

            Forms.FormAddons form = new Forms.FormAddons();
            // Show runs under Answering so any message box the form raises while loading is closed
            // with OK instead of blocking the test.
            Db.Answering(DialogResult.OK, () => form.Show());
            Assert.True(form.AddAddon(zip));
            int index = form.Addons.ToList().FindIndex(a => a.Name == "TestPackagedAddon");
            // The package's config says Active true, yet the added add-on is expected to start
            // inactive; ToggleActive then has to write Active = 1.
            Assert.False(form.Addons[index].Active);

            form.SelectAddon(index);
            form.ToggleActive();
            Assert.Equal(true, Db.Scalar("SELECT Active FROM Addons WHERE Name = 'TestPackagedAddon'"));

            form.SelectAddon(index);
            // Yes answers the delete confirmation; afterwards no ID is left for the name, so
            // ExecuteScalar returns null.
            Db.Answering(DialogResult.Yes, () => form.DeleteAddon());
            Assert.Null(Db.Scalar("SELECT ID FROM Addons WHERE Name = 'TestPackagedAddon'"));
            form.Dispose();
        }
    }
}

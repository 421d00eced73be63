/*
 * Drives the Z3950 customization controls end to end against the database. The first test seeds a
 * profile, creates a server from it and edits the server. It then creates two searches that use
 * the server, reorders them and deletes the server. The second test opens the form and adds a
 * server from a profile named in its menu. Each step reloads a fresh control or reads the tables
 * back, so the asserts check what was stored, not the in-memory state.
 */
using System.Linq;
using System.Windows.Forms;
using RalbeTec.ILLiad.CustomizationManager.Controls;
using RalbeTec.ILLiad.CustomizationManager.Z3950;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class Z3950Tests
    {
        [Fact]
        public void ServersAndSearchesAreAddedEditedReorderedAndDeleted()
        {
            // Rows left by earlier runs are deleted first, so the name and search lookups below
            // match only what this test writes.
            Db.Init();
            Db.Scalar("DELETE FROM ZServerConfig WHERE Name LIKE 'TestZ%'");
            Db.Scalar("DELETE FROM ZSearches WHERE NVTGC = 'ILL'");
            Db.Scalar("DELETE FROM ZProfiles WHERE ProfileName = 'TestZProfile'");
            // The profile's settings are newline-separated key=value pairs; the server created
            // from it is expected to take its port and database name from them.
            Db.Scalar("INSERT INTO ZProfiles (ProfileName, Settings) VALUES ('TestZProfile', @p0)", "Server=127.0.0.1\nPort=210\nDBName=books");

            Z3950ServerControl server = new Z3950ServerControl();
            server.InitNewFromProfileName("TestZProfile", "ILL");
            server.EditorFor("Name").Text = "TestZServer";
            server.SaveServerToDB();
            int number = server.RecordNumber;
            // Port 210 comes only from the profile's "Port=210" line, because the test sets
            // nothing but the name.
            Assert.Equal(210, (int)Db.Scalar("SELECT Port FROM ZServerConfig WHERE ServerConfigNumber = @p0", number));

            server = new Z3950ServerControl();
            // A fresh control is loaded from the stored number, so the edit below goes through the
            // load-then-save path rather than the new-server path.
            server.InitFromServerConfigNumber(number.ToString(), "ILL");
            server.EditorFor("DBName").Text = "journals";
            server.SaveServerToDB();
            Assert.Equal("journals", Db.Scalar("SELECT DBName FROM ZServerConfig WHERE ServerConfigNumber = @p0", number));

            foreach (string name in new[] { "TestZFirst", "TestZSecond" })
            {
                Z3950SearchControl search = new Z3950SearchControl();
                search.InitNewSearch();
                search.EditorFor("SearchName").Text = name;
                search.ServerList.SetItemChecked(search.ServerList.Items.IndexOf("TestZServer"), true);
                search.SaveChanges();
            }
            // Only one server is checked, so the stored list is just that server's number as a
            // string.
            Assert.Equal(number.ToString(), Db.Scalar("SELECT ServerConfigNumbers FROM ZSearches WHERE SearchName = 'TestZSecond'"));

            ZSearchReorderControl reorder = new ZSearchReorderControl();
            reorder.BuildZ3950SearchReorderList();
            var items = Db.Field<DevExpress.XtraEditors.ListBoxControl>(reorder, "listBoxControlSearchReorder").Items;
            object first = items[0];
            items.RemoveAt(0);
            items.Add(first);
            Db.Call(reorder, "SaveZSearchSortOrder");
            Assert.Equal("TestZSecond", Db.Scalar("SELECT SearchName FROM ZSearches WHERE NVTGC = 'ILL' ORDER BY SortOrder"));

            // The delete asks for confirmation, and this call supplies Yes as the answer.
            Db.Answering(DialogResult.Yes, () => server.DeleteServer());
            Assert.Null(Db.Scalar("SELECT Name FROM ZServerConfig WHERE ServerConfigNumber = @p0", number));
            // Deleting the server also removes its number from searches that used it, which leaves
            // an empty string rather than NULL.
            Assert.Equal("", Db.Scalar("SELECT ServerConfigNumbers FROM ZSearches WHERE SearchName = 'TestZSecond'"));
        }

        [Fact]
        public void NewServerMenuAddsAServerFromTheSeededProfile()
        {
            Db.Init();
            // Clearing the name first lets the lookup at the end find only the row this test adds.
            Db.Scalar("DELETE FROM ZServerConfig WHERE Name = 'yaz-ztest'");
            using (FormZ3950 form = new FormZ3950())
            {
                form.Show();
                var menu = Db.Field<DevExpress.XtraBars.BarSubItem>(form, "barSubNewServer");
                // Single fails unless the menu holds exactly one entry with this caption.
                menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Caption == "yaz-ztest").Item.PerformClick();
                Db.Field<Z3950ServerControl>(form, "activeZServerControl").SaveServerToDB();
            }
            // Port 9999 and the address are expected to come from the profile seeded for this
            // name, not from the test.
            Assert.Equal(9999, (int)Db.Scalar("SELECT Port FROM ZServerConfig WHERE Name = 'yaz-ztest' AND Server = '127.0.0.1'"));
        }
    }
}

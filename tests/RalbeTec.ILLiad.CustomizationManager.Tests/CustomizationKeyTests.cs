/*
 * Exercises a string customization key against the Customization and CustomizationTracking tables.
 * Saving a new value must write a tracking row holding the old and new values, and double-clicking
 * that tracking row brings the old value back. The apply-to-all-sites button must write one value
 * to every NVTGC row of the key. Each test deletes and reinserts its key, so rows from earlier
 * runs do not affect it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class CustomizationKeyTests
    {
        /// <summary>
        /// Db.Init applies the logon settings first, then a FormCustomization over a new FormMain
        /// is made with IsTrackingEnabled true before any key item is built; the first test expects
        /// a tracking row from its save.
        /// </summary>
        private static FormCustomization Form()
        {
            Db.Init();
            FormCustomization form = new FormCustomization(new FormMain());
            form.IsTrackingEnabled = true;
            return form;
        }

        /// <summary>
        /// Inserts one Customization row per site given, all with the same value and AdminType;
        /// with no sites the key is only deleted. Clearing its tracking rows too keeps the later
        /// lookup by ValueChangedTo = 'new' to this run's row.
        /// </summary>
        private static void NewKey(string key, string value, string type, params string[] sites)
        {
            Db.Scalar("DELETE FROM Customization WHERE CustKey = @p0", key);
            Db.Scalar("DELETE FROM CustomizationTracking WHERE CustKey = @p0", key);
            foreach (string site in sites)
            {
                Db.Scalar("INSERT INTO Customization (CustKey, Value, NVTGC, Description, AdminCat, AdminKey, AdminType) VALUES (@p0, @p1, @p2, 'test key', 'Test', 'Keys', @p3)", key, value, site, type);
            }
        }

        private static string Value(string key, string site)
        {
            // The as cast yields null when no row matches, since ExecuteScalar then returns null.
            return Db.Scalar("SELECT Value FROM Customization WHERE CustKey = @p0 AND NVTGC = @p1", key, site) as string;
        }

        [Fact]
        public void TextKeyIsSavedWithItsTrackingRowAndAnOldValueGoesBack()
        {
            Form();
            NewKey("TestTextKey", "old", "String", "ILL");
            CustomizationKeyStringItem item = new CustomizationKeyStringItem("TestTextKey", "old", "test key", "Test", "Keys");
            item.InitializeControl();

            Db.Field<TextEdit>(item, "textEditKeyValue").Text = "new";
            item.SaveChanges();
            Assert.Equal("new", Value("TestTextKey", "ILL"));
            Assert.Equal("old", Db.Scalar("SELECT ValueChangedFrom FROM CustomizationTracking WHERE CustKey = @p0 AND ValueChangedTo = 'new'", "TestTextKey"));

            GridView tracking = Db.Field<GridView>(item, "gridViewTracking");
            // Row handle 0 is the first tracking row, expected to be the 'old' to 'new' change
            // just saved; the private double-click handler is then invoked through reflection.
            tracking.FocusedRowHandle = 0;
            Db.Call(item, "gridViewTracking_DoubleClick", tracking, EventArgs.Empty);
            item.SaveChanges();
            Assert.Equal("old", Value("TestTextKey", "ILL"));
        }

        [Fact]
        public void ValueIsAppliedToAllSites()
        {
            Form();
            NewKey("TestAllSitesKey", "one", "String", "ILL", "BRANCH");
            CustomizationKeyStringItem item = new CustomizationKeyStringItem("TestAllSitesKey", "one", "test key", "Test", "Keys");
            item.InitializeControl();

            Db.Field<TextEdit>(item, "textEditKeyValue").Text = "every";
            // Select all marks every site before the apply. Answering Yes confirms it, after which
            // both the ILL and BRANCH rows hold 'every'.
            Db.Call(item, "hyperLinkEditSelectAll_Click", item, EventArgs.Empty);
            Db.Answering(DialogResult.Yes, () => Db.Call(item, "simpleButtonApplyToAllSites_Click", item, EventArgs.Empty));
            Assert.Equal("every", Value("TestAllSitesKey", "ILL"));
            Assert.Equal("every", Value("TestAllSitesKey", "BRANCH"));
        }
    }
}

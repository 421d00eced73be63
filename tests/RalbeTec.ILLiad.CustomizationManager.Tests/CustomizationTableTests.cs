using System.Data;
using System.Windows.Forms;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class CustomizationTableTests
    {
        [Fact]
        public void RecordsAreAddedCopiedSavedAndDeletedAndTheFilterResets()
        {
            Db.Init();
            new FormCustomization(new FormMain());
            Db.Scalar("DELETE FROM CustomFlags WHERE FlagName LIKE 'TestFlag%'");
            CustomizationTableItem item = new CustomizationTableItem("CustomFlags", true, "System", "Custom Flags", "") { AdditionalCriteria = "IsSystem = 0" };
            item.InitializeControl();

            item.InsertNewRecord();
            DataRow added = item.Table.Rows[item.Table.Rows.Count - 1];
            added["FlagName"] = "TestFlagA";
            item.SaveChanges();
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName = 'TestFlagA' AND NVTGC = 'ILL' AND IsSystem = 0"));

            item.InsertRecordCopy();
            item.Table.Rows[item.Table.Rows.Count - 1]["FlagName"] = "TestFlagB";
            item.SaveChanges();
            Assert.Equal(2, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName LIKE 'TestFlag%'"));

            for (int i = 0; i < item.View.Count; i++)
            {
                if ((string)item.View[i]["FlagName"] == "TestFlagB") Db.Field<DevExpress.XtraGrid.Views.Grid.GridView>(item, "gridView").FocusedRowHandle = i;
            }
            Db.Answering(DialogResult.Yes, () => item.DeleteExistingRecord());
            Assert.Null(Db.Scalar("SELECT ID FROM CustomFlags WHERE FlagName = 'TestFlagB'"));
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName LIKE 'TestFlag%'"));

            item.View.RowFilter = "";
            item.ResetDefaultTableFilter();
            Assert.Equal("[NVTGC] = 'ILL'", item.View.RowFilter);
        }
    }
}

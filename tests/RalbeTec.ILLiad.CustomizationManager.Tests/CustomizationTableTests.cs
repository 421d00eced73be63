using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class CustomizationTableTests
    {
        /// <summary>Logs on to the main window and opens the table as from the navigation.</summary>
        private static CustomizationTableItem OpenTable(FormMain main, string table)
        {
            Db.LogOn(main);
            FormCustomization form = Db.Field<FormCustomization>(main, "_customizationForm");
            form.LoadKeyByName(table, BaseCustomizationItem.CustomizationItemType.Table);
            return Db.Field<CustomizationTableItem>(form, "_activeCustomizationItem");
        }

        /// <summary>Puts the reasons prefix + A and prefix + B anew in the ILL view and opens their table.</summary>
        private static CustomizationTableItem OpenTwoReasons(FormMain main, string prefix)
        {
            Db.Scalar("DELETE FROM ReasonsForCancellation WHERE Reason LIKE @p0", prefix + "%");
            foreach (string reason in new[] { prefix + "A", prefix + "B" })
                Db.Scalar("INSERT INTO ReasonsForCancellation (NVTGC, Reason) VALUES ('ILL', @p0)", reason);
            return OpenTable(main, "ReasonsForCancellation");
        }

        /// <summary>The grid that shows the table.</summary>
        private static DataGridView GridOf(CustomizationTableItem item)
        {
            return Db.Field<DevExpress.XtraGrid.Views.Grid.GridView>(item, "gridView").GridControl.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>Closes the main window without saving and gives the next test every site again.</summary>
        private static void Close(FormMain main)
        {
            Db.Answering(DialogResult.No, () => main.Close());
            FormMain.AuthorizedNVTGC = "all";
        }

        /// <summary>Types the text into the reason's cell of that column and ends the edit (as Return does); false where the grid refuses it.</summary>
        private static bool TypeInto(DataGridView grid, string reason, string column, string text)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Reason"].Value == reason).Cells[column];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        [Fact]
        public void AnEditAfterEscapeInAnotherRowsCellIsSavedInItsOwnRowAndTheEscapedRowKeepsItsValue()
        {
            // zz typed into one reason's cell and Escape pressed, then another reason's text changed in its cell; then Save.
            FormMain main = new FormMain();
            DataGridView grid = GridOf(OpenTwoReasons(main, "TestEscaped"));

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Reason"].Value == "TestEscapedA").Cells["Reason"];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "zz";
            Assert.True((bool)Db.Call(grid, "ProcessDialogKey", Keys.Escape));
            Assert.True(TypeInto(grid, "TestEscapedB", "Reason", "TestEscapedB2"));
            Db.Click(main, "Save");
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM ReasonsForCancellation WHERE Reason = 'TestEscapedA'"));
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM ReasonsForCancellation WHERE Reason = 'TestEscapedB2'"));
            Close(main);
        }

        [Fact]
        public void RecordsAreAddedCopiedSavedAndDeletedAndTheFilterResets()
        {
            // The table is opened as from the navigation; New Record, Save and Reset Filter are the Home buttons of the main
            // window's ribbon, which the customization window's ribbon is merged into.
            Db.Scalar("DELETE FROM CustomFlags WHERE FlagName LIKE 'TestFlag%'");
            FormMain main = new FormMain();
            CustomizationTableItem item = OpenTable(main, "CustomFlags");

            Db.Click(main, " New   Record");
            DataRow added = item.Table.Rows[item.Table.Rows.Count - 1];
            added["FlagName"] = "TestFlagA";
            Db.Click(main, "Save");
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName = 'TestFlagA' AND NVTGC = 'ILL' AND IsSystem = 0"));

            item.InsertRecordCopy();
            item.Table.Rows[item.Table.Rows.Count - 1]["FlagName"] = "TestFlagB";
            item.SaveChanges();
            Assert.Equal(2, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName LIKE 'TestFlag%'"));

            // The user clicks TestFlagA's row indicator (the copy is focused), then Delete.
            DataGridView grid = GridOf(item);
            for (int i = 0; i < item.View.Count; i++)
            {
                if ((string)item.View[i]["FlagName"] != "TestFlagA") continue;
                var click = new MouseEventArgs(MouseButtons.Left, 1, grid.RowHeadersWidth / 2, grid.GetRowDisplayRectangle(i, false).Y + 4, 0);
                Db.Call(grid, "OnMouseDown", click);
                Db.Call(grid, "OnMouseUp", click);
            }
            Db.Answering(DialogResult.Yes, () => Db.Click(main, "Delete"));
            Assert.Null(Db.Scalar("SELECT ID FROM CustomFlags WHERE FlagName = 'TestFlagA'"));
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM CustomFlags WHERE FlagName = 'TestFlagB'"));

            item.View.RowFilter = "";
            Db.Click(main, "Reset Filter");
            Assert.Equal("[NVTGC] = 'ILL'", item.View.RowFilter);
            Close(main);
        }

        [Fact]
        public void ARowWhoseSiteTheGridsEditChangesIsSavedUnderThatSiteAndLeavesTheView()
        {
            // A saved ILL reason's NVTGC is typed as BRANCH in its cell and the grid ends the edit (as Return does).
            Db.Scalar("DELETE FROM ReasonsForCancellation WHERE Reason = 'TestMoved'");
            Db.Scalar("INSERT INTO ReasonsForCancellation (NVTGC, Reason) VALUES ('ILL', 'TestMoved')");
            FormMain main = new FormMain();
            CustomizationTableItem item = OpenTable(main, "ReasonsForCancellation");
            DataGridView grid = GridOf(item);

            TypeInto(grid, "TestMoved", "NVTGC", "BRANCH");
            Application.DoEvents();
            Assert.Equal(item.View.Count, grid.Rows.Count);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Reason"].Value == "TestMoved");
            Db.Click(main, "Save");
            Assert.Equal("BRANCH", Db.Scalar("SELECT NVTGC FROM ReasonsForCancellation WHERE Reason = 'TestMoved'"));
            Close(main);
        }

        [Fact]
        public void ATableSavedWhileACellHoldsARefusedValueSavesTheOtherChangeAndShowsTheTable()
        {
            // One reason's text is changed in its cell; another's ID is typed as abc, which the grid refuses (its editor stays open); then Save.
            FormMain main = new FormMain();
            CustomizationTableItem item = OpenTwoReasons(main, "TestRefused");
            DataGridView grid = GridOf(item);

            Assert.True(TypeInto(grid, "TestRefusedA", "Reason", "TestRefusedA2"));
            Assert.False(TypeInto(grid, "TestRefusedB", "ID", "abc"));
            Db.Click(main, "Save");
            Assert.Equal(1, (int)Db.Scalar("SELECT COUNT(*) FROM ReasonsForCancellation WHERE Reason = 'TestRefusedA2'"));
            Assert.Equal(item.View.Count, grid.Rows.Count);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Reason"].Value == "TestRefusedA2");
            Close(main);
        }
    }
}

/*
 * Covers the setup wizard manager and the change history control. The wizard test builds a
 * three-key wizard in a temp XML file and steps through it. It then checks that a new manager over
 * the same file resumes at the key left off. The history tests insert CustomizationTracking rows
 * of set ages and check the day filter. They also export the grid in several formats and through
 * its CSV button, and open a key by double-clicking its row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using RalbeTec.ILLiad.CustomizationManager.Wizards;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class WizardAndHistoryTests
    {
        [Fact]
        public void WizardStepsForwardAndBackAndKeepsItsProgress()
        {
            string config = Path.GetTempFileName();
            // A fresh GUID in the wizard name keeps progress saved by earlier runs from matching
            // this one.
            string wizard = "Test" + Guid.NewGuid().ToString("N");
            File.WriteAllText(config, "<SetupWizards><SetupWizard><Name>" + wizard + "</Name><Keys><Key>A</Key><Key>B</Key><Key>C</Key></Keys></SetupWizard></SetupWizards>");

            SetupWizardManager manager = new SetupWizardManager(config);
            Assert.Equal("A", manager.Start(wizard).KeyName);
            Assert.Equal("B", manager.NavigateToKey(Navigation.Next).KeyName);
            // From B, Next reaches C, the last of the three keys, so IsLastKey is true; Previous
            // then goes back to B.
            Assert.True(manager.NavigateToKey(Navigation.Next).IsLastKey);
            Assert.Equal("B", manager.NavigateToKey(Navigation.Previous).KeyName);
            manager.Stop();

            // Stop is called with B current, and a new manager over the same file starts at B
            // rather than A, so the position outlives Stop and the manager.
            Assert.Equal("B", new SetupWizardManager(config).Start(wizard).KeyName);
        }

        [Fact]
        public void ChangeHistoryOfAPeriodIsShownAndExported()
        {
            Db.Init();
            Db.Scalar("DELETE FROM CustomizationTracking WHERE CustKey LIKE 'TestHistory%'");
            // Rows dated two and forty days back: a 7-day control lists only the two-day-old row,
            // while 0 lists both, so 0 sets no limit.
            Db.Scalar("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo) VALUES ('TestHistoryNew', 'ILL', 'admin', @p0, 'a', 'b')", DateTime.Now.AddDays(-2));
            Db.Scalar("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo) VALUES ('TestHistoryOld', 'ILL', 'admin', @p0, 'a', 'b')", DateTime.Now.AddDays(-40));

            // The grid's DataSource is read as a DataTable, and Select with LIKE counts only this
            // test's rows among any other tracking rows.
            DataTable week = (DataTable)Db.Field<DevExpress.XtraGrid.GridControl>(new ChangeHistoryControl(7), "gridControl1").DataSource;
            Assert.Single(week.Select("CustKey LIKE 'TestHistory%'"));
            ChangeHistoryControl all = new ChangeHistoryControl(0);
            Assert.Equal(2, ((DataTable)Db.Field<DevExpress.XtraGrid.GridControl>(all, "gridControl1").DataSource).Select("CustKey LIKE 'TestHistory%'").Length);

            GridView view = Db.Field<GridView>(all, "gridView1");
            string dir = Path.Combine(Path.GetTempPath(), "cm-history");
            Directory.CreateDirectory(dir);
            // Each export is read back as text and must contain TestHistoryOld, the forty-day row,
            // which only the unlimited control lists.
            view.ExportToXls(Path.Combine(dir, "h.xls"));
            view.ExportToHtml(Path.Combine(dir, "h.html"), new DevExpress.XtraPrinting.HtmlExportOptions());
            view.ExportToText(Path.Combine(dir, "h.txt"), new DevExpress.XtraPrinting.TextExportOptions(","));
            foreach (string file in new[] { "h.xls", "h.html", "h.txt" })
            {
                Assert.Contains("TestHistoryOld", File.ReadAllText(Path.Combine(dir, file)));
            }
        }

        [Fact]
        public void ChangeHistoryExportsToCSVFromItsButton()
        {
            Db.Init();
            Db.Scalar("DELETE FROM CustomizationTracking WHERE CustKey = 'TestHistoryCsv'");
            Db.Scalar("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo) VALUES ('TestHistoryCsv', 'ILL', 'admin', @p0, 'a', 'b')", DateTime.Now);
            string file = Path.Combine(Path.GetTempPath(), "cm-history-" + Guid.NewGuid().ToString("N") + ".txt");
            ChangeHistoryControl history = new ChangeHistoryControl(0);

            // The export button opens a modal Save Report As... dialog. While it is open, the
            // timer finds the file name combo, the one whose text starts with CustKeyTracking_,
            // sets it to the temp path and clicks Save.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matching forms because clicking Save closes the dialog
                    // during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Text == "Save Report As...").ToList())
                    {
                        dialog.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("CustKeyTracking_")).Text = file;
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }
                };
                timer.Start();
                Db.Field<DevExpress.XtraEditors.SimpleButton>(history, "simpleButtonExportToCSV").PerformClick();
            }

            // A new GUID file name per run means the read finds only what this export wrote.
            Assert.Contains("TestHistoryCsv", File.ReadAllText(file));
        }

        [Fact]
        public void DoubleClickingAChangeHistoryRowShowsItsKey()
        {
            Db.Init();
            // A tracking row dated now makes sure the all-time history lists EMailFromAddress.
            Db.Scalar("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo) VALUES ('EMailFromAddress', 'ILL', 'admin', @p0, 'a', 'b')", DateTime.Now);
            FormCustomization form = new FormCustomization(new FormMain());
            Db.Answering(DialogResult.OK, () => form.Show());
            // 0 shows the history for all time, and the control it creates is then read from the
            // form's field.
            form.DisplayChangeHistoryControl(0);
            ChangeHistoryControl history = Db.Field<ChangeHistoryControl>(form, "_activeChangeHistoryControl");
            DevExpress.XtraGrid.GridControl grid = Db.Field<DevExpress.XtraGrid.GridControl>(history, "gridControl1");
            DataTable rows = (DataTable)grid.DataSource;
            // FocusedRowHandle is set from the row's index in the DataTable, which takes the
            // grid's row handles to follow the table's row order.
            Db.Field<GridView>(history, "gridView1").FocusedRowHandle = rows.Rows.IndexOf(rows.Select("CustKey = 'EMailFromAddress'")[0]);

            // The grid's own double-click goes on after the handler (Mono's DataGridView reads its handle).
            typeof(DataGridView).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Db.Field<DataGridView>(grid, "Grid"), new object[] { EventArgs.Empty });
            // DoEvents processes pending window messages before the form's active item is read.
            Application.DoEvents();
            // The form's active customization item must be the key of the focused row.
            Assert.Equal("EMailFromAddress", Db.Field<BaseCustomizationItem>(form, "_activeCustomizationItem").ItemName);
            Db.Answering(DialogResult.No, () => form.Close());
        }
    }
}

/*
 * Edits one PrintConfiguration in a fixed-size dialog. The fields are filled from the
 * configuration on construction and written back only by the OK button's Click handler, which then
 * calls SaveQueryAdditions. Cancel, Esc or the close box run no handler, so the configuration
 * keeps its values. The caller reads DialogResult to decide whether to go on with the template.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.ILLiad.Client.Utility;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asked before a template is merged: the printer, whether to view the documents first, whether
    /// to ask again, and the filter and sort the template's query adds. OK writes them into the
    /// configuration; Cancel leaves it and skips the template.
    /// </summary>
    public class FormPrintSettingsDialog : XtraForm
    {
        /// <summary>
        /// The configuration is held by reference. OK changes this same object, so the caller sees
        /// the new values without copying them back.
        /// </summary>
        private readonly PrintConfiguration configuration;
        private readonly ComboBox comboBoxPrinter = new ComboBox { Left = 110, Top = 12, Width = 260 };
        private readonly CheckBox checkBoxViewBeforePrinting = new CheckBox { Left = 110, Top = 44, Width = 260, Text = "View before printing" };
        private readonly CheckBox checkBoxPrompt = new CheckBox { Left = 110, Top = 70, Width = 260, Text = "Ask for these settings each time" };
        private readonly TextBox textBoxFilter = new TextBox { Left = 110, Top = 100, Width = 260 };
        private readonly TextBox textBoxSort = new TextBox { Left = 110, Top = 130, Width = 260 };

        public FormPrintSettingsDialog(PrintConfiguration configuration)
        {
            this.configuration = configuration;
            Text = "Print Settings - " + configuration.TemplateName;
            ClientSize = new Size(390, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            // The list is filled before Text is set, so a saved printer name shows against its
            // matching entry.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBoxPrinter.Items.Add(printer);
            // Setting Text rather than SelectedItem lets a saved printer that is not in the list,
            // or an empty name, still show as typed text.
            comboBoxPrinter.Text = configuration.PrinterName;
            checkBoxViewBeforePrinting.Checked = configuration.ViewBeforePrinting;
            checkBoxPrompt.Checked = configuration.Prompt;
            textBoxFilter.Text = configuration.QueryAddition.FilterAddition;
            textBoxSort.Text = configuration.QueryAddition.SortAddition;

            var ok = new Button { Text = "OK", Left = 214, Top = 164, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 295, Top = 164, DialogResult = DialogResult.Cancel };
            // Click runs before the dialog closes with OK, so the configuration is already updated
            // when the caller gets the result. Enter reaches this handler too, through
            // AcceptButton.
            ok.Click += (s, e) =>
            {
                // Whatever is in the box is stored, even a name that is not in the list or an
                // empty one.
                configuration.PrinterName = comboBoxPrinter.Text;
                configuration.ViewBeforePrinting = checkBoxViewBeforePrinting.Checked;
                configuration.Prompt = checkBoxPrompt.Checked;
                configuration.QueryAddition.FilterAddition = textBoxFilter.Text;
                configuration.QueryAddition.SortAddition = textBoxSort.Text;
                // Only the query additions are saved here. The printer, view and prompt values are
                // left on the object for the caller.
                configuration.SaveQueryAdditions();
            };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Printer", Left = 12, Top = 15, Width = 95 }, comboBoxPrinter,
                checkBoxViewBeforePrinting, checkBoxPrompt,
                new Label { Text = "Filter", Left = 12, Top = 103, Width = 95 }, textBoxFilter,
                new Label { Text = "Sort", Left = 12, Top = 133, Width = 95 }, textBoxSort,
                ok, cancel
            });
        }
    }
}

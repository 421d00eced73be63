/*
 * Builds its controls in code and fills the year box with the transaction's current
 * PhotoJournalYear. The OK handler checks the typed year. A valid year is written back to the same
 * Transaction object the caller passed in, so the caller reads the result from that object and not
 * from the form. Nothing is saved to the database here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Asks for a valid publication year (1000 to 3000) when the journal year of a request cannot
    /// be priced; OK puts it into the transaction's PhotoJournalYear.
    /// </summary>
    public class FormInvalidYear : XtraForm
    {
        private readonly Transaction transaction;
        private readonly TextEdit textEditYear = new TextEdit { Dock = DockStyle.Top, Name = "textEditYear" };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Name = "buttonOk" };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Name = "buttonCancel" };

        public FormInvalidYear(Transaction transaction)
        {
            this.transaction = transaction;
            Text = string.Format("Invalid Year for Transaction {0}", transaction.TransactionNumber);
            Size = new System.Drawing.Size(300, 130);
            StartPosition = FormStartPosition.CenterParent;
            textEditYear.Text = transaction.PhotoJournalYear;
            Controls.Add(textEditYear);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            buttonOk.Click += (s, e) =>
            {
                int year;
                // Surrounding spaces are trimmed first, so " 1999 " passes and is stored as
                // "1999". Input such as "999", "3001" or "abc" fails and keeps the form open.
                if (int.TryParse(textEditYear.Text.Trim(), out year) && year >= 1000 && year <= 3000)
                {
                    this.transaction.PhotoJournalYear = year.ToString();
                }
                else
                {
                    XtraMessageBox.Show(this, "Please enter a year between 1000 and 3000.", "Invalid Year", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The OK button has already set the form's DialogResult before Click runs.
                    // Resetting it to None cancels the close, so the user can correct the year.
                    DialogResult = DialogResult.None;
                }
            };
        }
    }
}

/*
 * Lets staff pick a hold date, starting at tomorrow, and gives it back as text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks the date a request is held until.
    /// </summary>
    public class FormHoldRequestUntilDialog : XtraForm
    {
        private readonly DateEdit dateEditHoldUntil = new DateEdit();

        public FormHoldRequestUntilDialog()
        {
            Text = "Hold Request Until";
            ClientSize = new System.Drawing.Size(260, 80);
            StartPosition = FormStartPosition.CenterParent;
            dateEditHoldUntil.Location = new System.Drawing.Point(10, 10);
            dateEditHoldUntil.Width = 240;
            // The picker opens one day after today.
            dateEditHoldUntil.DateTime = DateTime.Today.AddDays(1);
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(94, 44) };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(174, 44) };
            Controls.Add(dateEditHoldUntil);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The date the request is held until.
        /// </summary>
        public string HoldUntil
        {
            // Formatted with the current culture's short date pattern. It returns the chosen date
            // whichever button closed the form, so only an OK result shows that a date was picked.
            get { return dateEditHoldUntil.DateTime.ToShortDateString(); }
        }
    }
}

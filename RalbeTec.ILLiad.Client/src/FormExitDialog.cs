/*
 * Builds a fixed-size Yes/No confirmation for closing the client; the caller reads the answer from
 * ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks whether the client should close; Yes closes it.
    /// </summary>
    public class FormExitDialog : XtraForm
    {
        public FormExitDialog()
        {
            Text = "Exit ILLiad Client";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 90);
            Controls.Add(new Label { Text = "Are you sure you want to exit the ILLiad Client?", Location = new Point(12, 15), AutoSize = true });
            Button yes = new Button { Text = "Yes", Name = "buttonYes", DialogResult = DialogResult.Yes, Location = new Point(132, 52) };
            Button no = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(213, 52) };
            Controls.Add(yes);
            Controls.Add(no);
            // Enter answers Yes and Escape answers No.
            AcceptButton = yes;
            CancelButton = no;
        }
    }
}

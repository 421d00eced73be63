/*
 * Builds a modal feedback dialog in code each time Collect is called and shows it over ParentForm.
 * When it is submitted, the trimmed text is logged through log4net with Settings.StaffUsername and
 * the parent window's title. Nothing is kept between calls, and the dialog is disposed when
 * Collect returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client.Components
{
    /// <summary>
    /// Asks the staff member for feedback on the window it belongs to and writes it to the
    /// program's log. Windows offer it only when the CollectFeedback setting is on.
    /// </summary>
    public class FeedbackHandler : Component
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FeedbackHandler()
        {
        }

        /// <summary>
        /// Adding itself to the container lets the designer's container dispose this component
        /// along with its form.
        /// </summary>
        public FeedbackHandler(IContainer container)
        {
            container.Add(this);
        }

        public Form ParentForm { get; set; }

        public void Collect()
        {
            using (XtraForm form = new XtraForm { Text = "Submit Feedback", ClientSize = new Size(400, 240), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                TextBox text = new TextBox { Multiline = true, Location = new Point(12, 12), Size = new Size(376, 180), ScrollBars = ScrollBars.Vertical };
                Button submit = new Button { Text = "Submit", Location = new Point(232, 204), DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", Location = new Point(313, 204), DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { text, submit, cancel });
                form.AcceptButton = submit;
                form.CancelButton = cancel;
                // Text that is empty or only whitespace is never logged, even after Submit. Cancel
                // and Escape also skip logging, because CancelButton returns DialogResult.Cancel.
                if (form.ShowDialog(ParentForm) == DialogResult.OK && text.Text.Trim().Length > 0)
                {
                    // With no ParentForm, the log names "ILLiad Client" as the window instead of a
                    // form title.
                    log.InfoFormat("Feedback from {0} on {1}: {2}", Settings.StaffUsername, ParentForm == null ? "ILLiad Client" : ParentForm.Text, text.Text.Trim());
                }
            }
        }
    }
}

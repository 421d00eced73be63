/*
 * Asks for one group name, offering the saved recent groups as choices while still allowing free
 * text. The OK handler refuses to close on a blank entry, and callers read SelectedGroup after OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks for the OCLC profiled group whose holdings a WorldCat search shows; the groups used
    /// before are offered in the list.
    /// </summary>
    public class FormProfileGroups : XtraForm
    {
        private readonly ComboBoxEdit comboBoxGroup = new ComboBoxEdit { Dock = DockStyle.Top, Name = "comboBoxGroup" };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Name = "buttonOk" };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Name = "buttonCancel" };

        public FormProfileGroups()
        {
            Text = "Profiled Groups";
            Size = new System.Drawing.Size(300, 130);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(comboBoxGroup);
            Controls.Add(buttonCancel);
            // OK is added last, so it is docked first and sits at the very bottom, with Cancel
            // stacked above it.
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            // A null list means no groups have been saved, and the dropdown then starts empty.
            if (Properties.Settings.Default.RecentProfileGroups != null)
            {
                foreach (string group in Properties.Settings.Default.RecentProfileGroups)
                    comboBoxGroup.Properties.Items.Add(group);
            }
            buttonOk.Click += (s, e) =>
            {
                // Setting DialogResult back to None cancels the close, so blank or whitespace-only
                // input keeps the dialog open.
                if (string.IsNullOrEmpty(SelectedGroup))
                    DialogResult = DialogResult.None;
            };
        }

        /// <summary>The group name chosen, trimmed.</summary>
        public string SelectedGroup
        {
            // When EditValue is null, the raw Text is used instead. Convert.ToString turns null
            // into an empty string before Trim, so this never returns null. For example, "  ABC "
            // becomes "ABC".
            get { return Convert.ToString(comboBoxGroup.EditValue ?? comboBoxGroup.Text).Trim(); }
        }
    }
}

/*
 * Shows a fixed-size message box built in code, and remembers one answer per dialog name when
 * staff tick its check box. Show reads the remembered answers from the ConfirmationDialogSettings
 * user setting as XML and returns a stored answer without showing anything. Otherwise it builds
 * the form, shows it modally and, if the answer may be kept, appends it to the list and saves the
 * settings. The constructor and Show both map MessageBoxButtons to results through ButtonResults,
 * so a button index means the same in layout, default button and never-remembered button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A message box with a "do not show again" check box. A dialog whose answer was remembered
    /// (setting ConfirmationDialogSettings) is not shown again; that answer is returned at once.
    /// </summary>
    public class FormConfirmationDialog : XtraForm
    {
        /// <summary>
        /// The button whose answer is never remembered, whatever the check box says.
        /// </summary>
        public enum MessageBoxInvalidSaveButtons
        {
            /// <summary>
            /// The values 0, 1 and 2 are used as indexes into the array ButtonResults returns; an
            /// index past its end marks no button.
            /// </summary>
            Button1,
            Button2,
            Button3
        }

        /// <summary>The remembered answers.</summary>
        public class DialogSettings
        {
            /// <summary>
            /// Initialised so a new instance always has a list to search and add to.
            /// </summary>
            public List<DialogSetting> Settings { get; set; } = new List<DialogSetting>();

            public static DialogSettings LoadFromString(string text)
            {
                // A setting that was never saved gives an empty set, so every dialog is shown;
                // text that is not valid XML for this type makes Deserialize throw, and the
                // exception leaves Show.
                if (string.IsNullOrEmpty(text))
                {
                    return new DialogSettings();
                }
                using (StringReader reader = new StringReader(text))
                {
                    return (DialogSettings)new XmlSerializer(typeof(DialogSettings)).Deserialize(reader);
                }
            }

            public string SaveToString()
            {
                using (StringWriter writer = new StringWriter())
                {
                    // Serialises the whole list, so each save writes every remembered answer back,
                    // not just the new one.
                    new XmlSerializer(typeof(DialogSettings)).Serialize(writer, this);
                    return writer.ToString();
                }
            }
        }

        public class DialogSetting
        {
            public string DialogName { get; set; }

            public DialogResult Result { get; set; }
        }

        private readonly CheckBox checkStopShowing = new CheckBox { AutoSize = true, Name = "checkStopShowing" };

        private FormConfirmationDialog(string text, string caption, string stopShowingText, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, bool allowStopShowing)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            // The label gets the wrapped text's size as measured; Mono's AutoSize label keeps one line.
            Label message = new Label { Text = text, Location = new Point(12, 12) };
            message.Size = TextRenderer.MeasureText(text, message.Font, new Size(420, int.MaxValue), TextFormatFlags.WordBreak);
            Controls.Add(message);
            // The check box goes 24 pixels below the text but never above 40: a 15-pixel label
            // gives top 40, a 60-pixel one gives 84. The buttons sit 28 below it and the client
            // area ends 64 below it.
            int top = Math.Max(40, message.Height + 24);
            checkStopShowing.Text = string.IsNullOrEmpty(stopShowingText) ? Properties.Resources.ConfirmationDialogStopShowingMessage : stopShowingText;
            checkStopShowing.Location = new Point(12, top);
            checkStopShowing.Visible = allowStopShowing;
            Controls.Add(checkStopShowing);

            DialogResult[] results = ButtonResults(buttons);
            // Buttons are 81 pixels apart and right-aligned, so two buttons start at 440 - 162 =
            // 278 and at 359.
            int left = 440 - results.Length * 81;
            for (int i = 0; i < results.Length; i++)
            {
                // The caption is the DialogResult name, e.g. Yes, and clicking the button closes
                // the modal form with that result.
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i], Location = new Point(left + i * 81, top + 28) };
                Controls.Add(button);
                // MessageBoxDefaultButton values are 0, 256 and 512, so dividing by 256 gives the
                // index. A default past the last button picks the last one, e.g. Button3 with
                // YesNo makes No the default.
                if (i == (int)defaultButton / 256 || (i == results.Length - 1 && (int)defaultButton / 256 >= results.Length))
                {
                    AcceptButton = button;
                    ActiveControl = button;
                }
            }
            ClientSize = new Size(452, top + 64);
        }

        private static DialogResult[] ButtonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        public static DialogResult Show(string formName, string formText, string formCaption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxInvalidSaveButtons? invalidSaveButton = null)
        {
            return Show(formName, formText, formCaption, string.Empty, buttons, defaultButton, invalidSaveButton, true);
        }

        public static DialogResult Show(string formName, string formText, string formCaption, string stopShowingText, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxInvalidSaveButtons? invalidSaveButton = null, bool allowStopShowing = true)
        {
            DialogSettings settings = DialogSettings.LoadFromString(Properties.Settings.Default.ConfirmationDialogSettings);
            // The lookup happens before allowStopShowing is looked at, so a remembered answer is
            // returned even by a call that hides the check box; with duplicate names the first
            // entry wins.
            DialogSetting remembered = settings.Settings.FirstOrDefault(s => s.DialogName == formName);
            if (remembered != null)
            {
                return remembered.Result;
            }

            using (FormConfirmationDialog dialog = new FormConfirmationDialog(formText, formCaption, stopShowingText, buttons, defaultButton, allowStopShowing))
            {
                // As a dialog shown without an owner is owned by the active window: centred on it, or on the screen without one.
                Form owner = Form.ActiveForm;
                dialog.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                DialogResult result = dialog.ShowDialog(owner);
                DialogResult[] results = ButtonResults(buttons);
                // The never-remembered button is matched by the result at its index, e.g. Button2
                // with YesNo marks No; an index past the buttons marks none.
                bool invalid = invalidSaveButton.HasValue && (int)invalidSaveButton.Value < results.Length && results[(int)invalidSaveButton.Value] == result;
                // Cancel is never stored, and neither is an answer under an empty name, so such
                // dialogs always show again.
                if (allowStopShowing && dialog.checkStopShowing.Checked && !invalid && result != DialogResult.Cancel && !string.IsNullOrEmpty(formName))
                {
                    settings.Settings.Add(new DialogSetting { DialogName = formName, Result = result });
                    // The stored XML is rewritten with the new entry, and Save persists the user
                    // settings so the answer lasts across runs.
                    Properties.Settings.Default.ConfirmationDialogSettings = settings.SaveToString();
                    Properties.Settings.Default.Save();
                }
                return result;
            }
        }
    }
}

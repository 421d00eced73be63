/*
 * A dialog that collects a note's text and, when the caller asks for it, a note type. The
 * constructor builds and docks the controls by hand. Callers may set NoteTypes before showing the
 * dialog and read Note and NoteType once it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks for the text of a new note and, where the caller offers note types, its type.
    /// </summary>
    public class FormNote : XtraForm
    {
        private readonly MemoEdit memoEditNote = new MemoEdit();
        private readonly ComboBoxEdit comboBoxEditNoteType = new ComboBoxEdit();
        private readonly SimpleButton simpleButtonOk = new SimpleButton();
        private readonly SimpleButton simpleButtonCancel = new SimpleButton();

        /// <summary>
        /// Defaults to a dialog with the type picker hidden.
        /// </summary>
        public FormNote() : this(false)
        {
        }

        public FormNote(bool showNoteTypes)
        {
            Text = "Add Note";
            ClientSize = new System.Drawing.Size(400, 240);
            StartPosition = FormStartPosition.CenterParent;
            comboBoxEditNoteType.Dock = DockStyle.Top;
            // The picker is only hidden, so NoteType still returns whatever text the combo holds.
            comboBoxEditNoteType.Visible = showNoteTypes;
            memoEditNote.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            simpleButtonCancel.Text = "Cancel";
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonOk.Text = "OK";
            simpleButtonOk.DialogResult = DialogResult.OK;
            // With right-to-left flow, the first button added (Cancel) sits at the far right, with
            // OK to its left.
            buttons.Controls.Add(simpleButtonCancel);
            buttons.Controls.Add(simpleButtonOk);
            // The Fill control is added first because WinForms docks the last-added control first,
            // so the memo gets only the space left after the Top and Bottom controls.
            Controls.Add(memoEditNote);
            Controls.Add(comboBoxEditNoteType);
            Controls.Add(buttons);
            AcceptButton = simpleButtonOk;
            CancelButton = simpleButtonCancel;
        }

        public string Note
        {
            get { return memoEditNote.Text; }
            set { memoEditNote.Text = value; }
        }

        public string NoteType
        {
            get { return comboBoxEditNoteType.Text; }
            set { comboBoxEditNoteType.Text = value; }
        }

        /// <summary>
        /// The note types offered; the first is chosen.
        /// </summary>
        public List<string> NoteTypes
        {
            set
            {
                // Clearing first means a second set replaces the list instead of appending. An
                // empty list leaves the current text unchanged, and a null list throws at the
                // foreach.
                comboBoxEditNoteType.Properties.Items.Clear();
                foreach (string type in value)
                    comboBoxEditNoteType.Properties.Items.Add(type);
                if (value.Count > 0)
                    comboBoxEditNoteType.Text = value[0];
            }
        }
    }
}

using System;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormLenderSelection : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private static readonly log4net.ILog log;

        void libraryNotes_NoteCountChanged(object sender, NoteCountChangedEventArgs e)
        {
            log.DebugFormat("Note Count for {0}:{1}: {2}", libraryNotes.Symbol, libraryNotes.addressNumber, e.NoteCount);

            // Only a tabbed-group caption starting with "Note" is renamed; "Notes (3)" still
            // starts with "Note", so later count changes keep updating it.
            if (layoutControlItemLibraryNotes.Parent.IsInTabbedGroup &&
                layoutControlItemLibraryNotes.Parent.Text.StartsWith("Note", StringComparison.OrdinalIgnoreCase))
            {
                layoutControlItemLibraryNotes.Parent.Text = String.Format("Notes ({0})", e.NoteCount);
            }
        }

        /// <summary>
        /// SetDisplay runs once, after the form is first shown.
        /// </summary>
        void FormLenderSelection_Shown(object sender, EventArgs e)
        {
            SetDisplay();
        }
    }
}

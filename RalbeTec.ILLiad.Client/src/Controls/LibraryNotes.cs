/*
 * Shows the notes stored for one lender, identified by a symbol and an address number, in a grid,
 * and lets staff add or delete them. SetLender or Refresh loads the rows from the LibraryNotes
 * table into one DataTable that stays bound to the grid. A new note comes from a FormNote dialog,
 * goes to Lender.AddNote and is then re-read with a full query. A deleted note is removed through
 * Lender.DeleteNote and then dropped from the grid. The context menu's enabled state is recomputed
 * on focus changes, row count changes and property sets, and each row count change also raises
 * NoteCountChanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;

namespace RalbeTec.ILLiad.Client.Controls {
    public partial class LibraryNotes : DevExpress.XtraEditors.XtraUserControl {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public event NoteCountChangedEventHandler NoteCountChanged;

        /// <summary>
        /// Setting the symbol only updates the menu state; it does not reload the notes, which
        /// SetLender or Refresh must do.
        /// </summary>
        public string Symbol {
            get { return this._symbol; }
            set {
                if (this._symbol == value)
                    return;

                this._symbol = value;
                this.ToggleContextMenu();
            }
        }
        string _symbol = string.Empty;

        public int addressNumber {
            get { return this._addressNumber; }
            set {
                if (this._addressNumber == value)
                    return;

                this._addressNumber = value;
                this.ToggleContextMenu();
            }
        }
        /// <summary>
        /// A value of -1 means no lender is set; adding and deleting both require a value of zero
        /// or more.
        /// </summary>
        int _addressNumber = -1;

        /// <summary>
        /// Counts the grid view's rows, not the DataTable's rows.
        /// </summary>
        public int NoteCount {
            get { return this.gridViewNotes.RowCount; }
        }

        /// <summary>
        /// One table is reused for every load: RetrieveNotes clears it and fills it in place, and
        /// Refresh binds it again.
        /// </summary>
        DataTable _libraryNotes = new DataTable();

        public LibraryNotes() {
            InitializeComponent();
        }

        private void gridViewNotes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            this.ToggleContextMenu();
        }

        /// <summary>
        /// Fires after a load, an add or a delete changes the number of rows, so subscribers see
        /// the new count.
        /// </summary>
        private void gridViewNotes_RowCountChanged(object sender, EventArgs e) {
            this.ToggleContextMenu();
            this.OnNoteCountChanged(new NoteCountChangedEventArgs(this.gridViewNotes.RowCount));
        }

        private void menuAddNote_Click(object sender, EventArgs e) {
            this.AddNote();
        }

        private void LibraryNotes_Load(object sender, EventArgs e) {
            Layouts.RegisterLayout(this.gridViewNotes, "LibraryNotes/gridViewNotes");
        }

        /// <summary>
        /// Only a double-click on empty grid space adds a note; a double-click on an existing row
        /// does nothing here.
        /// </summary>
        private void gridControlNotes_DoubleClick(object sender, EventArgs e) {
            GridHitInfo hitInfo = this.gridViewNotes.CalcHitInfo(this.gridControlNotes.PointToClient(Cursor.Position));

            if (hitInfo.HitTest == GridHitTest.EmptyRow || hitInfo.HitTest == GridHitTest.RowCellEmptyArea || hitInfo.HitTest == GridHitTest.None)
                this.AddNote();
        }

        private void menuDeleteNote_Click(object sender, EventArgs e) {
            this.DeleteSelectedNote(true);
        }

        /// <summary>
        /// With no selected row, both keys are ignored, so Insert cannot add a note to an empty
        /// grid. Shift+Delete deletes without the confirmation prompt.
        /// </summary>
        private void gridViewNotes_KeyDown(object sender, KeyEventArgs e) {
            if (this.gridViewNotes.SelectedRowsCount == 0)
                return;

            if (e.KeyCode == Keys.Delete) {
                e.SuppressKeyPress = true;
                if (e.Shift)
                    this.DeleteSelectedNote(false);
                else
                    this.DeleteSelectedNote(true);
            } else if (e.KeyCode == Keys.Insert) {
                this.AddNote();
            }
        }

        private void OnNoteCountChanged(NoteCountChangedEventArgs eventArgs) {
            if (this.NoteCountChanged != null) {
                log.Debug("Process Note Count Changed Event");
                this.NoteCountChanged(this, eventArgs);
            }
        }

        private void ToggleContextMenu() {
            // For example, symbol "ABC" with address 0 enables Add, while an empty symbol or
            // address -1 disables it. Delete also needs a focused data row.
            this.menuAddNote.Enabled = !string.IsNullOrEmpty(this._symbol) && this._addressNumber >= 0;
            this.menuDeleteNote.Enabled = (this.gridViewNotes.RowCount > 0) && this.gridViewNotes.IsDataRow(this.gridViewNotes.FocusedRowHandle) &&
                !string.IsNullOrEmpty(this._symbol) && this._addressNumber >= 0;
        }

        /// <summary>
        /// After the dialog returns OK, the note is saved and the whole list is queried again
        /// rather than a row being added locally.
        /// </summary>
        private void AddNote() {
            if (!string.IsNullOrEmpty(this._symbol) && this._addressNumber >= 0) {
                using (FormNote formNote = new FormNote()) {
                    if (formNote.ShowDialog() == DialogResult.OK) {
                        Lender.AddNote(this._symbol, this._addressNumber, formNote.Note, RalbeTec.Configuration.Settings.StaffUsername);
                        this.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// The database delete runs before the grid row is removed, so on any failure, including a
        /// NoteId value that is not an int, the row stays visible and an error box is shown.
        /// </summary>
        private void DeleteSelectedNote(bool promptForConfirmation) {
            if (this.gridViewNotes.IsDataRow(this.gridViewNotes.FocusedRowHandle) && !string.IsNullOrEmpty(this._symbol) && this._addressNumber >= 0) {
                if (promptForConfirmation) {
                    DialogResult choice = DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "Are you sure you want to permanently delete the selected note?", "Confirm Deletion",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    // The default button is No, so pressing Enter at the prompt cancels the
                    // delete.
                    if (choice == DialogResult.No)
                        return;
                }

                DataRow row = this.gridViewNotes.GetDataRow(this.gridViewNotes.FocusedRowHandle);

                try {
                    Lender.DeleteNote((int)row["NoteId"]);
                    this.gridViewNotes.DeleteRow(this.gridViewNotes.FocusedRowHandle);
                } catch (Exception ex) {
                    log.Error(ex);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "The selected note could not be removed", "Error Removing Note",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Keeps the symbol and address number, so the Add menu item stays enabled after clearing.
        /// </summary>
        public void Clear() {
            this._libraryNotes.Clear();
            this.gridControlNotes.DataSource = null;
        }

        /// <summary>
        /// Assigns the fields directly rather than through the setters, then reloads the notes.
        /// </summary>
        public void SetLender(string symbol, int addressNumber) {
            this._symbol = symbol;
            this._addressNumber = addressNumber;

            this.Refresh();
        }

        /// <summary>
        /// Hides Control.Refresh and reloads the data. The previous focused row handle is restored
        /// only if it is still valid. For example, if handle 2 was focused and 3 rows come back,
        /// row 2 is refocused; if only 2 rows come back, the grid picks the focus.
        /// </summary>
        public new void Refresh() {
            this.gridViewNotes.BeginDataUpdate();

            try {
                int currentRowHandle = this.gridViewNotes.FocusedRowHandle;
                this.RetrieveNotes();

                this.gridControlNotes.DataSource = this._libraryNotes;

                if (this.gridViewNotes.IsValidRowHandle(currentRowHandle)) {
                    this.gridViewNotes.SelectRow(currentRowHandle);
                    this.gridViewNotes.FocusedRowHandle = currentRowHandle;
                }
            } finally {
                this.gridViewNotes.EndDataUpdate();
            }
        }

        /// <summary>
        /// The table is cleared before the query, so a failed query leaves the grid empty. Errors
        /// are swallowed, and the exception details are logged only when debug logging is on.
        /// </summary>
        private void RetrieveNotes() {
            log.DebugFormat("Refreshing notes for {0}", this._symbol);
            this._libraryNotes.Clear();

            try {
                using (SqlConnection cxn = RalbeTec.Configuration.Settings.CreateConnection()) {
                    using (SqlCommand cmd = cxn.CreateCommand()) {
                        StringBuilder query = new StringBuilder("SELECT * FROM LibraryNotes WHERE Symbol = @Symbol AND addressNumber = @AddressNumber");

                        // On a shared server, the rows are further limited to the configured site.
                        if (RalbeTec.Configuration.Settings.IsSharedServer) {
                            query.Append(" AND NVTGC = @NVTGC");
                            cmd.Parameters.AddWithValue("@NVTGC", RalbeTec.Configuration.Settings.Site);
                        }

                        cmd.CommandText = query.ToString();

                        cmd.Parameters.AddWithValue("@Symbol", this._symbol);
                        cmd.Parameters.AddWithValue("@AddressNumber", this._addressNumber);

                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd)) {
                            adapter.Fill(this._libraryNotes);
                        }
                    }
                }
            } catch (Exception ex) {
                log.ErrorFormat("An error was encountered refreshing Library Notes for {0}", this._symbol);
                if (log.IsDebugEnabled)
                    log.Error(ex);
            }
        }
    }

    /// <summary>
    /// Carries the row count as it was when the event was raised.
    /// </summary>
    public class NoteCountChangedEventArgs : EventArgs {
        private int _noteCount;

        public int NoteCount {
            get { return this._noteCount; }
        }

        public NoteCountChangedEventArgs(int noteCount) {
            this._noteCount = noteCount;
        }
    }
}

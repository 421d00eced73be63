/*
 * Shows one user's billing accounts in an editable grid and writes the changes back to the
 * database. The grid is bound through a BindingSource to a DataTable. Loading fills that table
 * with a query that follows the link table for the current user's name. Saving takes the Added and
 * Modified rows as copies and writes them with hand-built INSERT and UPDATE commands, giving each
 * new account a number read from the database. It then merges the results into a new table that
 * replaces the old one. The Active flag can also be flipped directly in the database for the
 * focused row, outside the save path. The current user, the table and the binding source are state
 * shared by all of these, so a user must be set before a save does anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using RalbeTec.Configuration;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Grid editor for the billing accounts linked to one user, loaded from UserAccounts through
    /// UserAccountsLink and saved back with plain SQL commands.
    /// </summary>
    public class UserAccounts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Logger for this class; insert, update and toggle failures are written here and not
        /// passed to the caller.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The user whose accounts are shown; while it is null, loading leaves the grid empty and
        /// saving does nothing.
        /// </summary>
        private User _user;

        /// <summary>
        /// PostEditor pushes any value still held in an open cell editor into the table first, so
        /// an edit the user has not left yet still counts as a change.
        /// </summary>
        public bool AccountChanges
        {
            get
            {
                gridViewUserAccounts.PostEditor();
                // GetChanges returns null, not an empty table, when no row is Added, Modified or
                // Deleted, so null means there are no pending edits.
                return _userAccountsTable.GetChanges() != null;
            }
        }

        /// <summary>
        /// Reads and sets only the grid's Enabled state, so the control's own Enabled value is not
        /// changed through this property.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return gridControlUserAccounts.Enabled;
            }

            set
            {
                if (gridControlUserAccounts.Enabled != value)
                {
                    gridControlUserAccounts.Enabled = value;
                }
            }
        }

        public User User
        {
            get
            {
                return _user;
            }

            // Setting the same user again is a no-op, so the grid is not reloaded and unsaved
            // edits are kept.
            set
            {
                if (_user == value)
                    return;
                _user = value;
                LoadAccountInformation();
            }
        }

        /// <summary>
        /// Holds the SELECT command and fills the table; saving does not use it but builds its own
        /// commands.
        /// </summary>
        private readonly SqlDataAdapter _userAccountsAdapter = new SqlDataAdapter();
        /// <summary>
        /// Shared by the binding source, AccountChanges and the save; SaveAccountInformation may
        /// replace it with a new table, so a reference kept elsewhere can go stale.
        /// </summary>
        private DataTable _userAccountsTable = new DataTable();

        public UserAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike setting User alone, this always reloads, so calling it with the same user still
        /// discards unsaved edits.
        /// </summary>
        public void LoadAccountInformation(User user)
        {
            User = user;
            LoadAccountInformation();
        }

        /// <summary>
        /// The table is cleared even when there is no user, so a null user leaves an empty grid
        /// rather than the previous user's accounts.
        /// </summary>
        public void LoadAccountInformation()
        {
            // Clear drops the rows but keeps the columns, so Fill appends into the existing
            // schema. Fill accepts changes by default, so freshly loaded rows are Unchanged and
            // AccountChanges reports false until the user edits.
            _userAccountsTable.Clear();

            if (_user != null)
            {
                // The connection is not opened here; Fill opens a closed connection itself and
                // closes it again afterwards.
                using (SqlConnection sqlConnection = Settings.CreateConnection())
                {
                    _userAccountsAdapter.SelectCommand = new SqlCommand("SELECT * FROM UserAccounts WHERE InternalNo IN (SELECT InternalNo FROM UserAccountsLink WHERE Username = @Username)", sqlConnection);
                    _userAccountsAdapter.SelectCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = _user.Username;
                    _userAccountsAdapter.Fill(_userAccountsTable);

                    // Rebinding is needed because a save may have swapped in a different table
                    // object since the last load.
                    bindingSourceAccounts.DataSource = _userAccountsTable;
                }
            }
        }

        /// <summary>
        /// Commits the editor, the binding source and the current row first, in that order, so the
        /// last typed value reaches the DataTable before its changes are read.
        /// </summary>
        public void SaveAccountInformation()
        {
            // With no user set, pending edits stay in the table untouched.
            if (_user != null)
            {
                gridViewUserAccounts.PostEditor();
                bindingSourceAccounts.EndEdit();
                gridViewUserAccounts.UpdateCurrentRow();

                // table to store results of the commit
                DataTable finalTable = _userAccountsTable.GetChanges(DataRowState.Unchanged);
                // GetChanges returns null when no row is Unchanged, for example when every row was
                // just added; a fresh empty table then gives the merges below a target.
                if (finalTable == null)
                {
                    finalTable = new DataTable();
                }

                // handle insert
                DataTable insertTable = _userAccountsTable.GetChanges(DataRowState.Added);
                // GetChanges returns copies of the rows, so setting InternalNo and accepting
                // changes on insertTable does not touch _userAccountsTable. This is why the merged
                // finalTable replaces it at the end.
                if (insertTable != null)
                {
                    using (SqlConnection sqlConnection = Settings.CreateConnection())
                    {
                        // ExecuteNonQuery, unlike Fill, needs an open connection.
                        sqlConnection.Open();

                        SqlCommand insertAccountsCmd = new SqlCommand("INSERT INTO UserAccounts(InternalNo, AccountNo, Type, Valid, Description, Active, CCExpirationDate, CCNameOnCard) VALUES (@InternalNo, @AccountNo, @Type, @Valid, @Description, @Active, @CcExpirationDate, @CcNameOnCard)", sqlConnection);
                        insertAccountsCmd.Parameters.Add("@InternalNo", SqlDbType.Int);
                        insertAccountsCmd.Parameters.Add("@AccountNo", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@Type", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@Description", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@Valid", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@Active", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@CcExpirationDate", SqlDbType.NVarChar);
                        insertAccountsCmd.Parameters.Add("@CcNameOnCard", SqlDbType.NVarChar);

                        SqlCommand insertLinkCmd = new SqlCommand("INSERT INTO UserAccountsLink(InternalNo, Username) VALUES (@InternalNo, @Username)", sqlConnection);
                        insertLinkCmd.Parameters.Add("@InternalNo", SqlDbType.Int);
                        // The username is set once because every new account in this batch is
                        // linked to the same user.
                        insertLinkCmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = _user.Username;

                        // The same two commands are reused for every row; only their parameter
                        // values change.
                        foreach (DataRow row in insertTable.Rows)
                        {
                            // Ends any edit still pending on the copied row before its values are
                            // read.
                            row.EndEdit();

                            // ToString on DBNull gives an empty string, so an empty cell is stored
                            // as an empty string, not as NULL.
                            insertAccountsCmd.Parameters["@AccountNo"].Value = row["AccountNo"].ToString();
                            insertAccountsCmd.Parameters["@Type"].Value = row["Type"].ToString();
                            insertAccountsCmd.Parameters["@Description"].Value = row["Description"].ToString();
                            insertAccountsCmd.Parameters["@Valid"].Value = row["Valid"].ToString();
                            insertAccountsCmd.Parameters["@Active"].Value = row["Active"].ToString();
                            insertAccountsCmd.Parameters["@CcExpirationDate"].Value = row["CCExpirationDate"].ToString();
                            insertAccountsCmd.Parameters["@CcNameOnCard"].Value = row["CCNameOnCard"].ToString();

                            // in case there's a collision
                            for (int attempt = 0; attempt < 10; attempt++)
                            {
                                // Each attempt reads a fresh MAX+1 on its own connection. For
                                // example, if the highest InternalNo is 7, the first try uses 8;
                                // if that insert throws, the next try reads the maximum again.
                                // This call sits outside the try below, so an exception from it
                                // ends the whole save.
                                int accountNumber = GetNextInternalAccountNumber();
                                insertAccountsCmd.Parameters["@InternalNo"].Value = accountNumber;
                                insertLinkCmd.Parameters["@InternalNo"].Value = accountNumber;

                                try
                                {
                                    // The link row is written only after the account row succeeds,
                                    // and AcceptChanges runs only when both succeed; if all 10
                                    // attempts fail the row is still marked Added.
                                    if (insertAccountsCmd.ExecuteNonQuery() > 0)
                                    {
                                        insertLinkCmd.ExecuteNonQuery();
                                        // InternalNo is written before AcceptChanges so the
                                        // assigned number becomes the row's original value, and
                                        // the row reaches the merged table as Unchanged.
                                        row["InternalNo"] = accountNumber;
                                        row.AcceptChanges();
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    log.Error(ex);
                                }
                            }
                        }

                        // Merge runs whether or not every row was saved, so the rows go into the
                        // final table in whatever state they ended in.
                        finalTable.Merge(insertTable);
                    }
                }

                // handle update
                DataTable updateAccountTable = _userAccountsTable.GetChanges(DataRowState.Modified);
                // Only rows edited since the last load or save are sent. Their InternalNo comes
                // from the loaded data, so no new number is needed.
                if (updateAccountTable != null)
                {
                    using (SqlConnection sqlConnection = Settings.CreateConnection())
                    {
                        sqlConnection.Open();
                        // InternalNo alone selects the row to change, so editing the account
                        // number in the grid does not change which database row is updated.
                        SqlCommand updateAccountCmd = new SqlCommand("UPDATE UserAccounts SET AccountNo = @AccountNo, Type = @Type, Valid = @Valid, Description = @Description, Active = @Active, CCExpirationDate = @CcExpirationDate, CCNameOnCard = @CcNameOnCard WHERE InternalNo = @InternalNo", sqlConnection);
                        updateAccountCmd.Parameters.Add("@InternalNo", SqlDbType.Int);
                        updateAccountCmd.Parameters.Add("@AccountNo", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@Type", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@Description", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@Valid", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@Active", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@CcExpirationDate", SqlDbType.NVarChar);
                        updateAccountCmd.Parameters.Add("@CcNameOnCard", SqlDbType.NVarChar);

                        foreach (DataRow row in updateAccountTable.Rows)
                        {
                            row.EndEdit();
                            updateAccountCmd.Parameters["@InternalNo"].Value = row["InternalNo"].ToString();
                            updateAccountCmd.Parameters["@AccountNo"].Value = row["AccountNo"].ToString();
                            updateAccountCmd.Parameters["@Type"].Value = row["Type"].ToString();
                            updateAccountCmd.Parameters["@Description"].Value = row["Description"].ToString();
                            updateAccountCmd.Parameters["@Valid"].Value = row["Valid"].ToString();
                            updateAccountCmd.Parameters["@Active"].Value = row["Active"].ToString();
                            updateAccountCmd.Parameters["@CcExpirationDate"].Value = row["CCExpirationDate"].ToString();
                            updateAccountCmd.Parameters["@CcNameOnCard"].Value = row["CCNameOnCard"].ToString();

                            try
                            {
                                // A failed update is logged and skipped; the row keeps its
                                // Modified state and the loop goes on with the next row.
                                updateAccountCmd.ExecuteNonQuery();
                                row.AcceptChanges();
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex);
                            }
                        }

                        // Saved and failed rows alike are appended to finalTable; rows that failed
                        // stay Modified, so they are tried again on the next save.
                        finalTable.Merge(updateAccountTable);
                    }
                }

                // merge all pieces back together
                if (insertTable != null || updateAccountTable != null)
                {
                    // The grid now shows the merged table. Rows saved in this pass are Unchanged,
                    // so AccountChanges reports false unless a row failed. When nothing was Added
                    // or Modified, the old table stays bound.
                    _userAccountsTable = finalTable;
                    bindingSourceAccounts.DataSource = _userAccountsTable;
                }
            }
        }

        /// <summary>
        /// Returns MAX(InternalNo) + 1, or 1 when the table is empty; for example, with rows 3 and
        /// 7 it returns 8.
        /// </summary>
        private int GetNextInternalAccountNumber()
        {
            // An exception is rethrown unchanged, so the caller sees the original error and stack.
            try
            {
                using (SqlConnection conn = Settings.CreateConnection())
                {
                    conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT (ISNULL(MAX(InternalNo), 0) + 1) AS InternalNo FROM UserAccounts";
                        // An aggregate without GROUP BY always yields one row, so ExecuteScalar
                        // returns a value even for an empty table.
                        return Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void ToggleAccountActive()
        {
            // The same view, typed as ColumnView, is used for the Columns lookup in the cell
            // update below.
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridViewUserAccounts;
            // Does nothing when the focused row is not a data row, for example the new-item row or
            // a group row.
            if (gridViewUserAccounts.IsDataRow(gridViewUserAccounts.FocusedRowHandle))
            {
                log.Debug("Toggling User Account");

                try
                {
                    using (SqlConnection sqlConnection = Settings.CreateConnection())
                    using (SqlCommand updateCmd = new SqlCommand("UPDATE UserAccounts SET Active = @Active WHERE InternalNo = @InternalNo", sqlConnection))
                    {
                        // Any exception from this conversion, the cast or the command is caught
                        // below. In that case the toggle only logs and leaves the grid unchanged.
                        updateCmd.Parameters.Add("@InternalNo", SqlDbType.Int).Value = Convert.ToInt32(gridViewUserAccounts.GetFocusedRowCellValue("InternalNo"));
                        // Any value other than the exact string "Yes", including null, becomes
                        // "Yes".
                        string newStatus = (string)gridViewUserAccounts.GetFocusedRowCellValue("Active") == "Yes" ? "No" : "Yes";
                        updateCmd.Parameters.Add("@Active", SqlDbType.NVarChar).Value = newStatus;

                        // The connection is opened only after both parameters are set, so a
                        // failing conversion above never opens it.
                        sqlConnection.Open();
                        // The grid cell is changed only when the database reported an updated row,
                        // so the grid and the table stay in step.
                        if(updateCmd.ExecuteNonQuery() > 0)
                        {
                            // SetFocusedRowCellValue changes the bound DataRow, so the row may be
                            // reported as Modified and written again by the next save.
                            view.SetFocusedRowCellValue(view.Columns["Active"], newStatus);
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Error toggling account");
                    // The exception itself is logged only when debug logging is on; otherwise only
                    // the short message is written.
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
        }

        private void UserAccounts_Load(object sender, EventArgs e)
        {
            // The layout key joins the parent form's Name and Text, so the same control gets a
            // separate saved layout on each form and each form title.
            Layouts.RegisterLayout(gridViewUserAccounts, string.Format("UserAccounts/{0}{1}/gridViewUserAccounts", ParentForm.Name, ParentForm.Text));
        }

        private void gridViewUserAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start as active, matching the "Yes" value that the Active check box stores
            // when checked.
            gridViewUserAccounts.SetRowCellValue(e.RowHandle, gridViewUserAccounts.Columns["Active"], "Yes");
        }

        private IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckBoxAccountValid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckBoxActive;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreditCardExpirationDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNameOnCreditCard;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBoxValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBoxActive;
        private System.Windows.Forms.BindingSource bindingSourceAccounts;
        private DevExpress.XtraGrid.GridControl gridControlUserAccounts;
        public GridView gridViewUserAccounts;

        /// <summary>
        /// components owns the binding source created in InitializeComponent, so disposing it
        /// releases that too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid. The InternalNo column can be neither edited nor focused and is not
        /// shown. The Valid and Active columns use check boxes that store the strings "Yes" and
        /// "No" and show null as unchecked. The new-item row sits at the top, and the InitNewRow
        /// and Load handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gridControlUserAccounts = new DevExpress.XtraGrid.GridControl();
            bindingSourceAccounts = new System.Windows.Forms.BindingSource(components);
            gridViewUserAccounts = new GridView();
            gridColumnInternalNo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnValid = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryCheckBoxAccountValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnActive = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryCheckBoxActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnCreditCardExpirationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNameOnCreditCard = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryComboBoxValid = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryComboBoxActive = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((ISupportInitialize)gridControlUserAccounts).BeginInit();
            ((ISupportInitialize)bindingSourceAccounts).BeginInit();
            ((ISupportInitialize)gridViewUserAccounts).BeginInit();
            ((ISupportInitialize)repositoryCheckBoxAccountValid).BeginInit();
            ((ISupportInitialize)repositoryCheckBoxActive).BeginInit();
            ((ISupportInitialize)repositoryComboBoxValid).BeginInit();
            ((ISupportInitialize)repositoryComboBoxActive).BeginInit();
            SuspendLayout();
            //
            // gridControlUserAccounts
            //
            gridControlUserAccounts.DataSource = bindingSourceAccounts;
            gridControlUserAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlUserAccounts.Location = new System.Drawing.Point(0, 0);
            gridControlUserAccounts.MainView = gridViewUserAccounts;
            gridControlUserAccounts.Name = "gridControlUserAccounts";
            gridControlUserAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryCheckBoxAccountValid,
                repositoryCheckBoxActive,
                repositoryComboBoxValid,
                repositoryComboBoxActive});
            gridControlUserAccounts.Size = new System.Drawing.Size(965, 213);
            gridControlUserAccounts.TabIndex = 1;
            gridControlUserAccounts.ViewCollection.AddRange(new BaseView[] {
                gridViewUserAccounts});
            //
            // gridViewUserAccounts
            //
            gridViewUserAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnInternalNo,
                gridColumnAccountNo,
                gridColumnType,
                gridColumnValid,
                gridColumnDescription,
                gridColumnActive,
                gridColumnCreditCardExpirationDate,
                gridColumnNameOnCreditCard});
            gridViewUserAccounts.GridControl = gridControlUserAccounts;
            gridViewUserAccounts.Name = "gridViewUserAccounts";
            gridViewUserAccounts.OptionsView.ColumnAutoWidth = false;
            gridViewUserAccounts.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            gridViewUserAccounts.InitNewRow += new InitNewRowEventHandler(gridViewUserAccounts_InitNewRow);
            //
            // gridColumnInternalNo
            //
            gridColumnInternalNo.Caption = "Internal Number";
            gridColumnInternalNo.FieldName = "InternalNo";
            gridColumnInternalNo.Name = "gridColumnInternalNo";
            gridColumnInternalNo.OptionsColumn.AllowEdit = false;
            gridColumnInternalNo.OptionsColumn.AllowFocus = false;
            //
            // gridColumnAccountNo
            //
            gridColumnAccountNo.Caption = "Account Number";
            gridColumnAccountNo.FieldName = "AccountNo";
            gridColumnAccountNo.Name = "gridColumnAccountNo";
            gridColumnAccountNo.Visible = true;
            gridColumnAccountNo.VisibleIndex = 0;
            gridColumnAccountNo.Width = 168;
            //
            // gridColumnType
            //
            gridColumnType.Caption = "Account Type";
            gridColumnType.FieldName = "Type";
            gridColumnType.Name = "gridColumnType";
            gridColumnType.Visible = true;
            gridColumnType.VisibleIndex = 1;
            gridColumnType.Width = 104;
            //
            // gridColumnValid
            //
            gridColumnValid.Caption = "Valid";
            gridColumnValid.ColumnEdit = repositoryCheckBoxAccountValid;
            gridColumnValid.FieldName = "Valid";
            gridColumnValid.Name = "gridColumnValid";
            gridColumnValid.Visible = true;
            gridColumnValid.VisibleIndex = 3;
            //
            // repositoryCheckBoxAccountValid
            //
            repositoryCheckBoxAccountValid.AutoHeight = false;
            repositoryCheckBoxAccountValid.Name = "repositoryCheckBoxAccountValid";
            repositoryCheckBoxAccountValid.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryCheckBoxAccountValid.ValueChecked = "Yes";
            repositoryCheckBoxAccountValid.ValueUnchecked = "No";
            //
            // gridColumnDescription
            //
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "Description";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.Visible = true;
            gridColumnDescription.VisibleIndex = 2;
            gridColumnDescription.Width = 207;
            //
            // gridColumnActive
            //
            gridColumnActive.Caption = "Active";
            gridColumnActive.ColumnEdit = repositoryCheckBoxActive;
            gridColumnActive.FieldName = "Active";
            gridColumnActive.Name = "gridColumnActive";
            gridColumnActive.Visible = true;
            gridColumnActive.VisibleIndex = 4;
            gridColumnActive.Width = 52;
            //
            // repositoryCheckBoxActive
            //
            repositoryCheckBoxActive.AutoHeight = false;
            repositoryCheckBoxActive.Name = "repositoryCheckBoxActive";
            repositoryCheckBoxActive.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryCheckBoxActive.ValueChecked = "Yes";
            repositoryCheckBoxActive.ValueUnchecked = "No";
            //
            // gridColumnCreditCardExpirationDate
            //
            gridColumnCreditCardExpirationDate.Caption = "Credit Card Expiration";
            gridColumnCreditCardExpirationDate.FieldName = "CCExpirationDate";
            gridColumnCreditCardExpirationDate.Name = "gridColumnCreditCardExpirationDate";
            gridColumnCreditCardExpirationDate.Visible = true;
            gridColumnCreditCardExpirationDate.VisibleIndex = 5;
            gridColumnCreditCardExpirationDate.Width = 151;
            //
            // gridColumnNameOnCreditCard
            //
            gridColumnNameOnCreditCard.Caption = "Name on Credit Card";
            gridColumnNameOnCreditCard.FieldName = "CCNameOnCard";
            gridColumnNameOnCreditCard.Name = "gridColumnNameOnCreditCard";
            gridColumnNameOnCreditCard.Visible = true;
            gridColumnNameOnCreditCard.VisibleIndex = 6;
            gridColumnNameOnCreditCard.Width = 179;
            //
            // repositoryComboBoxValid
            //
            repositoryComboBoxValid.AutoHeight = false;
            repositoryComboBoxValid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryComboBoxValid.Items.AddRange(new object[] {
                "Yes",
                "No"});
            repositoryComboBoxValid.Name = "repositoryComboBoxValid";
            repositoryComboBoxValid.NullText = "No";
            repositoryComboBoxValid.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // repositoryComboBoxActive
            //
            repositoryComboBoxActive.AutoHeight = false;
            repositoryComboBoxActive.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryComboBoxActive.Items.AddRange(new object[] {
                "Yes",
                "No"});
            repositoryComboBoxActive.Name = "repositoryComboBoxActive";
            repositoryComboBoxActive.NullText = "No";
            repositoryComboBoxActive.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // UserAccounts
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(gridControlUserAccounts);
            Name = "UserAccounts";
            Size = new System.Drawing.Size(965, 213);
            Load += new EventHandler(UserAccounts_Load);
            ((ISupportInitialize)gridControlUserAccounts).EndInit();
            ((ISupportInitialize)bindingSourceAccounts).EndInit();
            ((ISupportInitialize)gridViewUserAccounts).EndInit();
            ((ISupportInitialize)repositoryCheckBoxAccountValid).EndInit();
            ((ISupportInitialize)repositoryCheckBoxActive).EndInit();
            ((ISupportInitialize)repositoryComboBoxValid).EndInit();
            ((ISupportInitialize)repositoryComboBoxActive).EndInit();
            ResumeLayout(false);
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The charges (BillingDetails rows) of one request. Add opens with a new charge row to fill in;
    /// Update edits the charges already there. OK saves the rows and the request's total in Billing.
    /// </summary>
    public class FormBilling : XtraForm
    {
        public enum BillModes { Add, Update }

        private readonly int transactionNumber;
        private readonly DataTable charges = new DataTable("BillingDetails");
        private readonly DataGridView grid = new DataGridView();

        public FormBilling(int transactionNumber, BillModes mode)
        {
            this.transactionNumber = transactionNumber;
            Text = "Billing for Transaction " + transactionNumber;
            Width = 640;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;

            using (SqlConnection connection = Settings.CreateConnection())
            using (var adapter = new SqlDataAdapter("SELECT ID, ChargeDate, ChargeType, Amount, Description FROM BillingDetails WHERE TransactionNumber = @TransactionNumber", connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                adapter.Fill(charges);
            }
            charges.Columns["ID"].ReadOnly = false;
            if (mode == BillModes.Add)
            {
                DataRow row = charges.NewRow();
                row["ChargeDate"] = DateTime.Now;
                charges.Rows.Add(row);
            }

            grid.Dock = DockStyle.Fill;
            // The grid makes its columns from the data source once it sits on the form.
            Controls.Add(grid);
            grid.DataSource = charges;
            grid.Columns["ID"].Visible = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK" };
            ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            CancelButton = cancel;
        }

        /// <summary>
        /// Writes the added, changed and removed charges and sets Billing.BillingAmount to their sum.
        /// A new row without an amount is not a charge and is skipped.
        /// </summary>
        public void Save()
        {
            grid.EndEdit();
            using (SqlConnection connection = Settings.CreateConnection())
            {
                connection.Open();
                foreach (DataRow row in charges.Rows)
                {
                    SqlCommand command;
                    if (row.RowState == DataRowState.Deleted)
                    {
                        command = new SqlCommand("DELETE FROM BillingDetails WHERE ID = @ID", connection);
                        command.Parameters.AddWithValue("@ID", row["ID", DataRowVersion.Original]);
                    }
                    else if (row.RowState == DataRowState.Added && row["Amount"] != DBNull.Value)
                        command = new SqlCommand("INSERT INTO BillingDetails (TransactionNumber, ChargeDate, ChargeType, Amount, Description) VALUES (@TransactionNumber, @ChargeDate, @ChargeType, @Amount, @Description)", connection);
                    else if (row.RowState == DataRowState.Modified)
                        command = new SqlCommand("UPDATE BillingDetails SET ChargeDate = @ChargeDate, ChargeType = @ChargeType, Amount = @Amount, Description = @Description WHERE ID = @ID", connection);
                    else
                        continue;
                    if (row.RowState != DataRowState.Deleted)
                    {
                        command.Parameters.AddWithValue("@ID", row["ID"]);
                        command.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                        command.Parameters.AddWithValue("@ChargeDate", row["ChargeDate"]);
                        command.Parameters.AddWithValue("@ChargeType", row["ChargeType"]);
                        command.Parameters.AddWithValue("@Amount", row["Amount"]);
                        command.Parameters.AddWithValue("@Description", row["Description"]);
                    }
                    command.ExecuteNonQuery();
                }

                var total = new SqlCommand("SELECT SUM(Amount) FROM BillingDetails WHERE TransactionNumber = @TransactionNumber", connection);
                total.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                object amount = total.ExecuteScalar() ?? DBNull.Value;
                var update = new SqlCommand("UPDATE Billing SET BillingAmount = @Amount WHERE TransactionNumber = @TransactionNumber", connection);
                update.Parameters.AddWithValue("@Amount", amount);
                update.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                if (update.ExecuteNonQuery() == 0)
                {
                    update.CommandText = "INSERT INTO Billing (TransactionNumber, BillingAmount) VALUES (@TransactionNumber, @Amount)";
                    update.ExecuteNonQuery();
                }
            }
            charges.AcceptChanges();
        }
    }
}

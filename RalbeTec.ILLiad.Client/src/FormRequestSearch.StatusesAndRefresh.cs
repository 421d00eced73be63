using System;
using System.Data;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestSearch
    {
        private bool autoLoadSingleRecord = true;

        // The statuses to limit the search to: Selected, TransactionStatus and ProcessType.
        private DataTable statusesTable;

        /// <summary>
        /// Whether the search ignores the link between requests and users.
        /// </summary>
        public bool DisregardUserLinkState
        {
            get { return barCheckDisregardUserLink.Checked; }
        }

        /// <summary>
        /// Loads the statuses anew, none selected.
        /// </summary>
        private void RefresStatuses()
        {
            statusesTable = Transaction.Query("SELECT DISTINCT TransactionStatus, ProcessType FROM TransactionStatuses ORDER BY ProcessType, TransactionStatus");
            statusesTable.Columns.Add("Selected", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in statusesTable.Rows)
                row["Selected"] = false;
            statusesTable.AcceptChanges();
            gridControlStatusSelection.DataSource = statusesTable;
        }

        /// <summary>
        /// A search needs at least one process type.
        /// </summary>
        private bool IsSearchReady()
        {
            return barCheckSearchBorrowing.Checked || barCheckSearchDocDel.Checked || barCheckSearchLending.Checked;
        }

        private void OpenRequest(int transactionNumber)
        {
            FormUtility.OpenRequest(transactionNumber);
        }

        /// <summary>
        /// Moves the selected borrowing requests to document delivery under the new status.
        /// </summary>
        private void RouteFromBorrowingToDocDel(string newStatus)
        {
            int count = 0;
            foreach (int rowHandle in gridViewRequestList.GetSelectedRows())
            {
                Transaction transaction = new Transaction(Convert.ToInt32(gridViewRequestList.GetRowCellValue(rowHandle, "TransactionNumber")));
                transaction.ProcessType = ProcessType.DocumentDelivery;
                transaction.Save();
                Transaction.SetStatus(transaction.TransactionNumber, newStatus, RalbeTec.Configuration.Settings.StaffUsername);
                count++;
            }
            if (count > 0)
                RefreshList();
        }
        /// <summary>
        /// Runs the search again, keeping the focused and selected requests.
        /// </summary>
        public void RefreshList()
        {
            RefreshList(false);
        }

        /// <summary>
        /// Runs the search in the background; with loadSingleResult a single hit opens at once.
        /// </summary>
        public void RefreshList(bool loadSingleResult)
        {
            if (backgroundWorkerRefresh == null || backgroundWorkerRefresh.IsBusy)
                return;

            SetRibbonState(false);
            SearchOptions options = new SearchOptions();
            options.Command = BuildSearchCommand();
            options.LoadSingleResult = loadSingleResult;
            options.DisregardUserLink = barCheckDisregardUserLink.Checked;
            options.FocusedRowHandle = gridViewRequestList.FocusedRowHandle;
            foreach (int rowHandle in gridViewRequestList.GetSelectedRows())
            {
                if (gridViewRequestList.IsDataRow(rowHandle))
                    options.SelectedTransactions.Add(Convert.ToInt32(gridViewRequestList.GetRowCellValue(rowHandle, "TransactionNumber")));
            }

            gridControlRequestList.DataSource = null;
            barStaticCount.Caption = "Searching...";
            backgroundWorkerRefresh.RunWorkerAsync(options);
        }

        /// <summary>
        /// Search, open and route work only when enabled and the search is ready or a request is
        /// selected.
        /// </summary>
        private void SetRibbonState(bool enabled)
        {
            barButtonSearch.Enabled = enabled && IsSearchReady();
            barButtonOpen.Enabled = enabled && gridViewRequestList.SelectedRowsCount == 1;
            barButtonRoute.Enabled = enabled && gridViewRequestList.SelectedRowsCount > 0;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using log4net;
using RalbeTec.Configuration;
using RalbeTec.Copyright.CCC;
using RalbeTec.Copyright.CCC.Academic;

namespace RalbeTec.ILLiad.Copyright.CopyrightClearanceCenter
{
    public delegate void CopRefreshFeesProgressChangedEventHandler(object sender, CopRefreshFeesProgressChangedEventArgs e);
    public delegate void CopSubmitOrdersProgressChangedEventHandler(object sender, CopSubmitOrdersProgressChangedEventArgs e);
    public delegate void CopCompletedEventHandler(object sender, CopCompletedEventArgs e);

    /// <summary>
    /// Prices and orders the pending copyright rows of the client (columns TransactionNumber,
    /// PhotoJournalTitle, ISSN, Pages, PhotoJournalYear, PhotoJournalInclusivePages, NoOfCopies,
    /// CCCNumber) at the Copyright Clearance Center, one row after another on a background thread.
    /// Progress and completion are raised on the thread that started the work.
    /// </summary>
    public class CopyrightOrderProcessor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CopyrightOrderProcessor));

        private readonly CopyrightProduct product;
        private readonly CatalogGateway catalog;
        private readonly AcademicGateway academic;
        private readonly Dictionary<object, bool> cancelled = new Dictionary<object, bool>();

        public CopyrightOrderProcessor(CopyrightProduct product, CopyrightMode mode, string catalogGatewayUrl, string trsGatewayUrl, string username, string password)
        {
            this.product = product;
            catalog = new CatalogGateway(catalogGatewayUrl, mode, product, AccessKeyType.ILLiad);
            academic = new AcademicGateway(trsGatewayUrl, mode, username, password);
        }

        public string StaffUsername { get; set; }

        public event CopRefreshFeesProgressChangedEventHandler RefreshFeesProgressChanged;
        public event CopCompletedEventHandler RefreshFeesCompleted;
        public event CopSubmitOrdersProgressChangedEventHandler SubmitOrdersProgressChanged;
        public event CopCompletedEventHandler SubmitOrdersCompleted;

        /// <summary>
        /// Prices every row at the catalog; each price is reported with its row.
        /// </summary>
        public void RefreshFeesAsync(DataTable pendingOrders, object taskId)
        {
            Run(taskId, (op, isCancelled) =>
            {
                int done = 0;
                foreach (DataRow row in pendingOrders.Rows)
                {
                    if (isCancelled()) return;
                    PricePermission permission = QuickPrice(ToWork(row));
                    done++;
                    op.Post(delegate { RefreshFeesProgressChanged?.Invoke(this, new CopRefreshFeesProgressChangedEventArgs(done, taskId, row, permission)); }, null);
                }
            }, e => RefreshFeesCompleted?.Invoke(this, e));
        }

        /// <summary>
        /// Opens one order and adds every row to it. A row that was added is recorded in
        /// CopyrightSessions, so it no longer counts as pending; an error is reported with its row.
        /// </summary>
        public void SubmitOrdersAsync(DataTable pendingOrders, object taskId)
        {
            Run(taskId, (op, isCancelled) =>
            {
                OrderHeader header = academic.CreateOrderHeader(new CreateOrderHeaderParameter { Product = product, EnteredBy = StaffUsername ?? string.Empty });
                int done = 0;
                foreach (DataRow row in pendingOrders.Rows)
                {
                    if (isCancelled()) return;
                    OrderDetail detail = null;
                    string error = null;
                    try
                    {
                        detail = academic.CreateOrderDetail(ToOrderDetail(row, header.Id));
                        if (detail.Right == Right.AddToOrder)
                        {
                            RecordOrder(Convert.ToInt32(row["TransactionNumber"]), detail);
                        }
                    }
                    catch (GatewayException ex)
                    {
                        error = ex.Errors.Length > 0 ? ex.Errors[0].Detail : ex.Message;
                    }
                    catch (Exception ex)
                    {
                        log.Error("Copyright order failed for transaction " + row["TransactionNumber"], ex);
                        error = ex.Message;
                    }
                    done++;
                    op.Post(delegate { SubmitOrdersProgressChanged?.Invoke(this, new CopSubmitOrdersProgressChangedEventArgs(done, taskId, row, detail, error)); }, null);
                }
            }, e => SubmitOrdersCompleted?.Invoke(this, e));
        }

        public void CancelAsync(object taskId)
        {
            lock (cancelled)
            {
                if (cancelled.ContainsKey(taskId)) cancelled[taskId] = true;
            }
        }

        private void Run(object taskId, Action<AsyncOperation, Func<bool>> work, Action<CopCompletedEventArgs> completed)
        {
            lock (cancelled)
            {
                cancelled[taskId] = false;
            }
            AsyncOperation op = AsyncOperationManager.CreateOperation(taskId);
            Func<bool> isCancelled = () => { lock (cancelled) { return cancelled[taskId]; } };
            ThreadPool.QueueUserWorkItem(delegate
            {
                Exception error = null;
                try
                {
                    work(op, isCancelled);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                bool wasCancelled = isCancelled();
                lock (cancelled)
                {
                    cancelled.Remove(taskId);
                }
                op.PostOperationCompleted(delegate { completed(new CopCompletedEventArgs(error, wasCancelled, taskId)); }, null);
            });
        }

        private PricePermission QuickPrice(WorkParameter work)
        {
            PricePermission permission = null;
            Exception error = null;
            object priceTask = new object();
            using (var done = new ManualResetEvent(false))
            {
                CatalogGateway.QuickPriceCompletedEventHandler handler = (s, e) =>
                {
                    if (e.UserState != priceTask) return;
                    error = e.Error;
                    if (error == null) permission = e.Permission;
                    done.Set();
                };
                catalog.QuickPriceCompleted += handler;
                try
                {
                    catalog.QuickPriceAsync(work, priceTask);
                    done.WaitOne();
                }
                finally
                {
                    catalog.QuickPriceCompleted -= handler;
                }
            }
            if (error != null) throw error;
            return permission;
        }

        private void RecordOrder(int transactionNumber, OrderDetail detail)
        {
            using (SqlConnection conn = Settings.CreateConnection(true))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO CopyrightSessions (TransactionNumber, OrderDetail, SessionDate) VALUES (@TransactionNumber, @OrderDetail, @SessionDate)", conn))
            {
                cmd.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                cmd.Parameters.AddWithValue("@OrderDetail", detail.Id.ToString());
                cmd.Parameters.AddWithValue("@SessionDate", DateTime.Now);
                if (conn.State != ConnectionState.Open) conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static WorkParameter ToWork(DataRow row)
        {
            return new WorkParameter
            {
                TransactionNumber = Convert.ToInt32(row["TransactionNumber"]),
                WorkInst = ToLong(row["CCCNumber"]),
                PublicationYear = (int)ToLong(row["PhotoJournalYear"]),
                Copies = (int)ToLong(row["NoOfCopies"]),
                Pages = (int)ToLong(row["Pages"])
            };
        }

        private static CreateOrderDetailParameter ToOrderDetail(DataRow row, uint orderHeader)
        {
            WorkParameter work = ToWork(row);
            string[] pages = Convert.ToString(row["PhotoJournalInclusivePages"]).Split('-');
            return new CreateOrderDetailParameter
            {
                OrderHeader = orderHeader,
                ItemId = work.TransactionNumber,
                WorkInst = work.WorkInst,
                PublicationYear = work.PublicationYear,
                Copies = work.Copies,
                Pages = work.Pages,
                FromPage = pages[0].Trim(),
                EndPage = pages.Length > 1 ? pages[1].Trim() : pages[0].Trim(),
                Title = Convert.ToString(row["PhotoJournalTitle"]),
                StandardNumber = Convert.ToString(row["ISSN"])
            };
        }

        private static long ToLong(object value)
        {
            long result;
            return long.TryParse(Convert.ToString(value).Trim(), out result) ? result : 0;
        }
    }

    public class CopRefreshFeesProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public CopRefreshFeesProgressChangedEventArgs(int progress, object userState, DataRow row, PricePermission permission)
            : base(progress, userState)
        {
            Row = row;
            Permission = permission;
        }

        public DataRow Row { get; private set; }

        public PricePermission Permission { get; private set; }
    }

    public class CopSubmitOrdersProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public CopSubmitOrdersProgressChangedEventArgs(int progress, object userState, DataRow row, OrderDetail orderDetail, string error)
            : base(progress, userState)
        {
            Row = row;
            OrderDetail = orderDetail;
            Error = error;
        }

        public DataRow Row { get; private set; }

        public OrderDetail OrderDetail { get; private set; }

        /// <summary>
        /// Why the row was not ordered; empty when it was.
        /// </summary>
        public string Error { get; private set; }
    }

    public class CopCompletedEventArgs : AsyncCompletedEventArgs
    {
        public CopCompletedEventArgs(Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The handlers FormUser's designer wires up: requests of the patron, new requests for the
    /// patron, disavow, print and close.
    /// </summary>
    public partial class FormUser
    {
        private void OpenRequest(int transactionNumber)
        {
            FormUtility.OpenRequest(transactionNumber);
        }

        /// <summary>
        /// Adds a request of the given kind for this patron and opens it.
        /// </summary>
        private void AddRequest(ProcessType processType)
        {
            Transaction transaction = new Transaction(user.Username, processType);
            // The request form reads the system of a request as it opens, so it is given the
            // default the request form gives a new borrowing request.
            transaction.SystemId = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site).ReadString("BorrowingSystemIDDefault", "OCLC");
            transaction.TransactionStatus = "Request Added Through Client";
            transaction.Save();
            FormUtility.OpenRequest(transaction.TransactionNumber);
            LoadRequests();
        }

        private void barButtonAddRequestBorrowing_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRequest(ProcessType.Borrowing);
        }

        private void barButtonAddRequestDocDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRequest(ProcessType.DocDel);
        }

        private void barButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        private void barButtonPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            layoutControlUserDetails.ShowPrintPreview();
        }

        private void barCheckDisavowed_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!user.IsDisavowed)
            {
                SetCleared("DIS");
            }
        }

        private void gridControlUserRequests_KeyDown(object sender, KeyEventArgs e)
        {
            gridViewUserRequests_KeyDown(sender, e);
        }

        /// <summary>
        /// A double click on a request row opens that request.
        /// </summary>
        private void gridViewUserRequests_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridViewUserRequests.CalcHitInfo(gridControlUserRequests.PointToClient(Cursor.Position));
            if (hitInfo.InRow && gridViewUserRequests.IsDataRow(hitInfo.RowHandle))
            {
                DataRow row = gridViewUserRequests.GetDataRow(hitInfo.RowHandle);
                OpenRequest(Convert.ToInt32(row["TransactionNumber"]));
            }
        }

        /// <summary>
        /// The requests tab shows how many requests the patron has.
        /// </summary>
        private void gridViewUserRequests_RowCountChanged(object sender, EventArgs e)
        {
            xtraTabPageRequests.Text = String.Format("Requests ({0})", gridViewUserRequests.RowCount);
        }

        /// <summary>
        /// Coming back to the patron's tab shows the requests as they are now.
        /// </summary>
        private void mdiHelper_MdiTabSelected(object sender, MdiTabSelectedEventArgs e)
        {
            LoadRequests();
        }
    }
}

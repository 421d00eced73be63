/*
 * The Clone button and CloneToSame both go through the private Clone method. The button passes the
 * typed username, and CloneToSame passes the request's own username. Each operation builds a new
 * unit of work on a new connection from Settings and constructs Transaction objects from
 * transactionNumber, so TransactionNumber must be set first. Clone raises CloneStarted, which a
 * handler may cancel, and then calls RequestCloningService. It raises CloneCompleted afterwards,
 * even when cloning failed and only an error box was shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects.EventArgs;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Clones the request with the given number to the user typed in, or to its own user, through
    /// the request cloning service.
    /// </summary>
    public class RequestClone : XtraUserControl
    {
        /// <summary>
        /// Raised before a clone is made; setting Cancel stops it.
        /// </summary>
        public class CloneStartedEventArgs : CancelEventArgs
        {
        }

        private readonly LabelControl labelUsername = new LabelControl();
        private readonly TextEdit textEditUsername = new TextEdit();
        private readonly SimpleButton simpleButtonClone = new SimpleButton();
        private int transactionNumber;

        public event EventHandler<CloneStartedEventArgs> CloneStarted;

        public event EventHandler<TransactionEventArgs> CloneCompleted;

        public RequestClone()
        {
            labelUsername.Text = "Username:";
            labelUsername.Location = new System.Drawing.Point(8, 11);
            textEditUsername.Location = new System.Drawing.Point(80, 8);
            textEditUsername.Width = 200;
            simpleButtonClone.Text = "Clone";
            simpleButtonClone.Location = new System.Drawing.Point(290, 6);
            simpleButtonClone.Click += (sender, e) => Clone(textEditUsername.Text);
            Controls.Add(labelUsername);
            Controls.Add(textEditUsername);
            Controls.Add(simpleButtonClone);
        }

        public RequestClone(IContainer container) : this()
        {
            container.Add(this);
        }

        public int TransactionNumber
        {
            get { return transactionNumber; }
            set
            {
                transactionNumber = value;
                // Setting a new request clears the typed username, so a name entered for the
                // previous request is not reused.
                textEditUsername.Text = string.Empty;
            }
        }

        /// <summary>
        /// Whether the request can be cloned (by its process type and system).
        /// </summary>
        public bool CloningEnabled
        {
            get
            {
                // A number of zero or less means no request is set, so the property gives false
                // without querying.
                if (transactionNumber <= 0)
                    return false;
                // A new service and unit of work are built on every read, so each read of this
                // property queries again.
                return new RequestCloningService(UnitOfWork()).IsCloningAvailableForRequest(new Transaction(transactionNumber));
            }
        }

        /// <summary>
        /// Clones the request to its own user.
        /// </summary>
        public void CloneToSame()
        {
            // Loads the request only to read its Username. If that is null or empty, Clone returns
            // without doing anything.
            Clone(new Transaction(transactionNumber).Username);
        }

        private void Clone(string username)
        {
            // An empty username raises no events and makes no clone.
            if (string.IsNullOrEmpty(username))
                return;
            CloneStartedEventArgs started = new CloneStartedEventArgs();
            if (CloneStarted != null)
                CloneStarted(this, started);
            if (started.Cancel)
                return;

            RequestCloningService service = new RequestCloningService(UnitOfWork());
            // The logged-on staff user's name is recorded as the clone's creator.
            service.CreatedBy = GlobalSettings.StaffUser.Username;
            RalbeTec.ILLiad.DomainObjects.Transaction clone = null;
            try
            {
                clone = service.CloneRequest(new Transaction(transactionNumber), username);
            }
            catch (Exception ex)
            {
                // Errors from the service are shown to the user rather than rethrown, and clone
                // stays null.
                XtraMessageBox.Show(this, ex.Message, "Clone Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This event is raised on success and on failure alike, so handlers can receive
            // TransactionEventArgs with a null transaction.
            if (CloneCompleted != null)
                CloneCompleted(this, new TransactionEventArgs(clone));
        }

        private static IUnitOfWork UnitOfWork()
        {
            return new RalbeTec.ILLiad.PetaData.UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection());
        }
    }
}

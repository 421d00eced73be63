/*
 * Opens, reuses and closes the client's WinForms windows. Each Open method first scans
 * Application.OpenForms for a window already showing the same item. If it finds one, it activates
 * and returns it; otherwise it builds a new form and shows it, with a wait cursor shown meanwhile.
 * Request windows are handled differently: hidden FormRequest instances are kept in a shared
 * static pool. GetRequestForm takes forms out of that pool, form_VisibleChanged puts them back
 * when they are hidden, and CloseOpenForms removes them for good before closing them. The
 * remaining helpers set up DevExpress tooltips, ribbons and bar editors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic.Extensions;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    public static class FormUtility
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Pool of hidden FormRequest instances waiting for reuse. A form leaves the list when
        /// GetRequestForm hands it out and comes back through form_VisibleChanged once it is
        /// hidden.
        /// </summary>
        private static List<FormRequest> requestForms = new List<FormRequest>();

        /// <summary>
        /// Pre-creates count request forms and wires each one to form_VisibleChanged, so hiding a
        /// form later returns it to the pool. A count of zero or less creates nothing.
        /// </summary>
        public static void InitializeRequestForms(int count)
        {
            log.Debug("Initializing Request Forms");

            try
            {
                for (int i = 0; i < count; i++)
                {
                    FormRequest rf = new FormRequest();
                    rf.VisibleChanged += new EventHandler(form_VisibleChanged);

                    requestForms.Add(rf);
                }
            }
            catch (Exception x)
            {
                // If construction fails part way, the exception is only logged, and the forms
                // created before the failure stay in the pool.
                log.ErrorFormat("There was an error initializing the request forms. {0}", x.Message);
            }
        }

        /// <summary>
        /// Replaces the pool with a new list instead of clearing the old one. Forms handed out
        /// earlier still carry the VisibleChanged handler, so they join the new list once they are
        /// hidden.
        /// </summary>
        public static void ResetRequestForms(int reinitializeCount)
        {
            requestForms = new List<FormRequest>();
            InitializeRequestForms(reinitializeCount);
        }

        /// <summary>
        /// Takes a form out of the pool, preferring one last used for the same process type so its
        /// previous setup can be reused; an empty pool yields a freshly built form.
        /// </summary>
        private static FormRequest GetRequestForm(ProcessType? processType)
        {
            FormRequest requestForm = null;

            lock (requestForms)
            {
                if (requestForms.Count > 0)
                {
                    if (processType.HasValue)
                    {
                        // The scan runs from the end down to index 0 and overwrites on each match,
                        // so the match with the lowest index wins. For example, with [A Borrowing,
                        // B Lending, C Borrowing] and Borrowing requested, C is picked at i=2 and
                        // then replaced by A at i=0.
                        for (int i = requestForms.Count - 1; i >= 0; i--)
                        {
                            if (requestForms[i].LastProcessType.HasValue)
                            {
                                if (requestForms[i].LastProcessType.Value == processType.Value)
                                {
                                    requestForm = requestForms[i];
                                }
                            }
                        }
                    }
                    // With no process type given, or no match, the form at the end of the list is
                    // used.
                    if (requestForm == null)
                    {
                        requestForm = requestForms[requestForms.Count - 1];
                    }

                    // The chosen form is removed while the lock is still held, so the same
                    // instance cannot be handed out twice by two calls.
                    requestForms.Remove(requestForm);
                }
            }

            if (requestForm == null)
            {
                // Built only when the pool was empty. It gets the same VisibleChanged wiring as
                // the pooled forms, so it too is recycled once hidden.
                requestForm = new FormRequest();
                requestForm.VisibleChanged += new EventHandler(form_VisibleChanged);
                requestForm.ShowInTaskbar = Client.Properties.Settings.Default.ShowRequestsInTaskbar;
            }
            return requestForm;
        }

        /// <summary>
        /// Returns a request form to the pool whenever it becomes hidden. Showing a form does
        /// nothing here, because GetRequestForm has already taken it out of the list.
        /// </summary>
        private static void form_VisibleChanged(object sender, EventArgs e)
        {
            FormRequest rf = (FormRequest)sender;
            if (!rf.Visible)
            {
                requestForms.Add(rf);
            }
        }

        /// <summary>
        /// Builds a DevExpress tooltip with a title, and adds the description as a second item only
        /// when it holds non-whitespace text.
        /// </summary>
        public static SuperToolTip BuildSuperTip(string title, string description = "")
        {
            SuperToolTip superTip = new SuperToolTip();
            superTip.Items.AddTitle(title);
            
            if (!string.IsNullOrWhiteSpace(description))
            {
                superTip.Items.Add(description);
            }

            return superTip;
        }


        public static System.Windows.Forms.Form GetExistingLenderForm(Lender lender)
        {
            return GetExistingLenderForm(lender.LenderString, lender.AddressNumber);
        }

        /// <summary>
        /// Finds an open lender address window by lender string and address number. The type check
        /// is exact, so subclasses of FormLenderAddresses are not matched, and windows with no
        /// Lender are skipped. Returns null if none matches.
        /// </summary>
        public static System.Windows.Forms.Form GetExistingLenderForm(string lenderString, int addressNumber)
        {
            FormLenderAddresses lf = null;
            foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
            {
                if (frm.GetType() == typeof(FormLenderAddresses))
                {
                    lf = (FormLenderAddresses)frm;
                    if (lf.Lender != null && lf.Lender.LenderString == lenderString && lf.Lender.AddressNumber == addressNumber)
                    {
                        return lf;
                    }
                }
            }

            return null;
        }

        public static System.Windows.Forms.Form OpenRequest(int transactionNumber)
        {
            return OpenRequest(transactionNumber, RequestFormType.View);
        }

        public static System.Windows.Forms.Form OpenRequest(int transactionNumber, RequestFormType formType)
        {
            return OpenRequest(transactionNumber, formType, null);
        }

        public static System.Windows.Forms.Form OpenRequest(Transaction transaction)
        {
            return OpenRequest(transaction.TransactionNumber, RequestFormType.View);
        }

        /// <summary>
        /// Shows the request window for a transaction, reusing a visible window already on that
        /// transaction, or else a pooled form preferably matching processType.
        /// </summary>
        public static System.Windows.Forms.Form OpenRequest(int transactionNumber, RequestFormType formType, ProcessType? processType)
        {
            log.DebugFormat("Opening request form for transaction {0}", transactionNumber);

            // The wait cursor is put back in the finally block, so it is restored on an early
            // return or an exception too.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                //Attempt to find an existing form open to the transaction first.
                FormRequest requestForm = null;
                log.Debug("Searching for existing form");
                foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
                {
                    // Only visible forms are checked, because hidden FormRequest instances sit in
                    // the pool and may still hold an old transaction number.
                    if (openForm.Visible && openForm is FormRequest)
                    {
                        requestForm = (FormRequest)openForm;
                        if (requestForm.TransactionNumber.HasValue)
                        {
                            if (requestForm.TransactionNumber.Value == transactionNumber)
                            {
                                log.Debug("Activating existing form");
                                requestForm.Activate();
                                return requestForm;
                            }
                        }
                    }
                }

                //Didn't find an existing form. See if we can pull from the queue first...
                requestForm = GetRequestForm(processType);

                // The form type and the transaction number are assigned before Show, so the form
                // opens already set to the new transaction.
                requestForm.RequestFormType = formType;
                requestForm.TransactionNumber = transactionNumber;

                requestForm.Show();

                return requestForm;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Initialize a Lender Selection Form from a particular transactions data.
        /// </summary>
        /// <remarks>You must set lending string with <see cref="AddressNumber"/> for any links using addresses to work.</remarks>
        /// <param name="transaction">The transaction data used.</param>
        /// <returns></returns>
        public static FormLenderSelection InitiateLenderSelectionForm(Transaction transaction)
        {
            // AllowSelection is false only for a managed borrowing transaction with a positive
            // invoice number. For example, ManagedBorrowing with invoice 12 gives false,
            // ManagedBorrowing with invoice 0 or none gives true, and any other process type gives
            // true. ProcessType must have a value, or .Value throws.
            FormLenderSelection lendSelect = new FormLenderSelection();
            lendSelect.AllowSelection = transaction.ProcessType.Value != ProcessType.ManagedBorrowing || (transaction.ProcessType.Value == ProcessType.ManagedBorrowing && (!transaction.InvoiceNumber.HasValue || !(transaction.InvoiceNumber.Value > 0)));
            lendSelect.TransactionNumber = transaction.TransactionNumber;
            lendSelect.Symbol = transaction.LendingLibrary;
            lendSelect.SystemId = transaction.SystemId;
            // With no lender address number on the transaction, AddressNumber keeps the form's own
            // default.
            if (transaction.LenderAddressNumber.HasValue)
            {
                lendSelect.AddressNumber = transaction.LenderAddressNumber.Value;
            }
            lendSelect.IllNumber = transaction.IllNumber;

            return lendSelect;
        }

        /// <summary>
        /// On a shared server the lender is scoped to the current site through Settings.Site;
        /// otherwise the two-argument constructor is used.
        /// </summary>
        public static System.Windows.Forms.Form OpenLender(string lenderString, int addressNumber)
        {
            Lender l;
            if (Settings.IsSharedServer)
            {
                l = new Lender(lenderString, addressNumber, Settings.Site);
            }
            else
            {
                l = new Lender(lenderString, addressNumber);
            }

            return OpenLender(l);
        }

        /// <summary>
        /// Activates the open lender window if one exists; otherwise it builds and shows a new
        /// FormLenderAddresses for the same lender string and address number.
        /// </summary>
        public static System.Windows.Forms.Form OpenLender(Lender lender)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                System.Windows.Forms.Form lenderForm = null;

                lenderForm = GetExistingLenderForm(lender);
                if (lenderForm != null)
                {
                    lenderForm.Activate();
                }
                else
                {
                    lenderForm = new FormLenderAddresses(lender.LenderString, lender.AddressNumber);
                    lenderForm.Show();
                }

                return lenderForm;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public static System.Windows.Forms.Form OpenUser(string username)
        {
            User newUser = new User(username);
            return OpenUser(newUser);
        }

        /// <summary>
        /// Reuses an open FormUser whose username equals user.Username under ordinal string
        /// equality, so names that differ in case open separate windows.
        /// </summary>
        public static System.Windows.Forms.Form OpenUser(User user)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormUser userForm = null;

                foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm.GetType() == typeof(FormUser))
                    {
                        userForm = (FormUser)frm;
                        if (userForm.User.Username == user.Username)
                        {
                            userForm.Activate();
                            return userForm;
                        }
                    }
                }

                userForm = new FormUser(user);
                userForm.Show();

                return userForm;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// An open OCLC request window is reused only when its OriginalRequestId equals request.ID
        /// and it already has an ItemRequest; otherwise a new window is built, given the request,
        /// and shown.
        /// </summary>
        public static FormOclcRequest OpenOclcRequest(ItemRequest request)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormOclcRequest requestForm = null;

                foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm.GetType() == typeof(FormOclcRequest))
                    {
                        requestForm = (FormOclcRequest)frm;
                        if (requestForm.OriginalRequestId.HasValue)
                        {
                            if (requestForm.OriginalRequestId.Value == request.ID && requestForm.ItemRequest != null)
                            {
                                requestForm.Activate();
                                return requestForm;
                            }
                        }
                    }
                }

                requestForm = new FormOclcRequest();
                requestForm.ItemRequest = request;

                requestForm.Show();

                return requestForm;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the first open form of exactly formType, or a new instance created through its
        /// parameterless constructor. Unlike the Open methods, it neither activates nor shows the
        /// form, so the caller must do that.
        /// </summary>
        public static System.Windows.Forms.Form InitializeForm(Type formType)
        {
            System.Windows.Forms.Form form = null;
            foreach(System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (f.GetType() == formType)
                {
                    return f;
                }
            }

            form = null;
            form = (System.Windows.Forms.Form)Activator.CreateInstance(formType);

            return form;
            
        }

        /// <summary>
        /// Returns the open scanning form for this process type, or a new one that is not yet
        /// shown. Each process type gets its own window.
        /// </summary>
        public static FormScanning InitializeScanningForm(ProcessType processType)
        {
            FormScanning scanningForm;

            // First, try to find if the appropriate form's already open.
            foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FormScanning) && ((FormScanning)openForm).CurrentProcessType == processType)
                {
                    return (FormScanning)openForm;
                }
            }

            // If not... 
            scanningForm = null;

            scanningForm = new FormScanning(processType);
            // New scanning forms are disposed by scanningForm_FormClosed when they close, rather
            // than kept for reuse.
            scanningForm.FormClosed += new FormClosedEventHandler(scanningForm_FormClosed);

            return scanningForm;
        }

        private static void scanningForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forms already disposed or disposing are skipped, so Dispose is not entered a second
            // time.
            if (sender is FormScanning && sender != null && !((FormScanning)sender).IsDisposed && !((FormScanning)sender).Disposing)
            {
                var scanningFormSender = ((FormScanning)sender);
                log.DebugFormat("Scanning form closed. Cleaning up {0}/{1} form.", scanningFormSender.Name, scanningFormSender.CurrentProcessType.ConvertToString());
                scanningFormSender.Dispose();
            }
        }

        public static void CloseOpenForms()
        {
            CloseOpenForms(false);
        }

        /// <summary>
        /// Closes every open window except FormMain and FormStatuses. Windows derived from
        /// FormRequestBase are closed only when includeRequestForms is true.
        /// </summary>
        public static void CloseOpenForms(bool includeRequestForms)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The forms are collected first, because closing a form while iterating
                // Application.OpenForms would change the collection under the foreach.
                List<System.Windows.Forms.Form> formsToClose = new List<System.Windows.Forms.Form>();
                foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm.GetType() != typeof(FormMain) && frm.GetType() != typeof(FormStatuses))
                    {
                        if (!(frm is FormRequestBase) || (frm is FormRequestBase && includeRequestForms))
                        {
                            formsToClose.Add(frm);
                        }
                    }
                }
                for (int i = 0; i < formsToClose.Count; i++)
                {
                    // A request form is given permission to close and taken out of the pool, so
                    // GetRequestForm cannot hand out a form that is being closed.
                    if (formsToClose[i] is FormRequest)
                    {
                        (formsToClose[i] as FormRequest).AllowFormClose = true;
                        requestForms.Remove(formsToClose[i] as FormRequest);
                    }
                    // A form is skipped when its MDI parent or its owner is also in the list,
                    // because closing that parent in WinForms already closes the child or owned
                    // form.
                    if (formsToClose[i].MdiParent == null || !formsToClose.Contains(formsToClose[i].MdiParent))
                    {
                        if (formsToClose[i].Owner == null || !formsToClose.Contains(formsToClose[i].Owner))
                        {
                            formsToClose[i].Close();
                        }
                    }
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sets every ribbon animation length to zero so ribbon changes appear at once. A null
        /// ribbon is ignored.
        /// </summary>
        public static void DisableRibbonAnimations(RibbonControl ribbon)
        {
            if (ribbon != null)
            {
                ribbon.ApplicationButtonAnimationLength = 0;
                ribbon.GalleryAnimationLength = 0;
                ribbon.GroupAnimationLength = 0;
                ribbon.ItemAnimationLength = 0;
                ribbon.PageAnimationLength = 0;
            }
        }

        public static T OpenForm<T>() where T : System.Windows.Forms.Form
        {
            return OpenForm<T>(null, null);
        }

        public static T OpenForm<T>(Func<T> formCreator) where T : System.Windows.Forms.Form
        {
            return OpenForm<T>(formCreator, null);
        }

        public static T OpenForm<T>(Func<T, bool> formMatchCriteria) where T : System.Windows.Forms.Form
        {
            return OpenForm<T>(null, formMatchCriteria);
        }

        /// <summary>
        /// Activates and returns the first open form of type T (subclasses included) that passes
        /// formMatchCriteria, or any form of type T when no criteria are given. Otherwise it
        /// creates a form through formCreator, or through T's parameterless constructor, and shows
        /// it. If formCreator returns null, nothing is shown and null is returned.
        /// </summary>
        public static T OpenForm<T>(Func<T> formCreator, Func<T, bool> formMatchCriteria) where T : System.Windows.Forms.Form
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
                {
                    if (openForm is T)
                    {
                        if (formMatchCriteria == null || (formMatchCriteria.Invoke(openForm as T)))
                        {
                            // We found the form, so activate it and end our searching.
                            openForm.Activate();
                            return openForm as T;
                        }
                    }
                }

                // If we found an open form, we wouldn't have reached this point.
                T newForm = null;
                if (formCreator != null)
                {
                    newForm = formCreator.Invoke();
                }
                else
                {
                    // Activator.CreateInstance throws MissingMethodException if T has no public
                    // parameterless constructor, so forms without one need a formCreator.
                    newForm = (T)Activator.CreateInstance(typeof(T));
                }

                if (newForm != null)
                {
                    newForm.Show();
                }

                return newForm;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the editor on the item's last link and focuses it. The work is queued through
        /// BeginInvoke on the bar manager's form, so it runs after the current message has been
        /// handled.
        /// </summary>
        public static void FocusBarEditItem(BarEditItem barEditItem)
        {
            if (barEditItem != null && barEditItem.Links.Count > 0 && barEditItem.Links[barEditItem.Links.Count - 1] != null)
            {
                // Invocation required, LOLZ.
                barEditItem.Manager.Form.BeginInvoke(new Action(() =>
                {
                    ((BarEditItemLink)barEditItem.Links[barEditItem.Links.Count - 1]).ShowEditor();
                    barEditItem.Links[barEditItem.Links.Count - 1].Focus();
                }));
            }
        }
    }
}

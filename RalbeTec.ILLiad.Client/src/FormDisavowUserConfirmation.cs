/*
 * Confirms disavowing a user and then records it. Yes sets the user's Cleared to DIS, saves it and
 * writes an event log entry under the staff user. When Send is checked, it then builds the
 * notification from the template of the user's parent site, with the typed reason as a custom tag,
 * and either sends it or opens it in FormEditNotification. Callers can preset the check boxes and
 * the reason through SendEmail, EditEmail and Reason before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks staff to confirm disavowing a new user, with the reason told to the user. Yes marks the
    /// user disavowed (Cleared = DIS), logs it and, when Send is checked, sends the Disavowed User
    /// notification (opened for editing first when Edit is checked).
    /// </summary>
    public class FormDisavowUserConfirmation : XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly User user;
        private readonly MemoEdit memoEditReason = new MemoEdit();
        private readonly CheckEdit checkEditSendEmail = new CheckEdit { Text = "Send Notification" };
        private readonly CheckEdit checkEditCustomizeEmail = new CheckEdit { Text = "Edit Notification" };

        public FormDisavowUserConfirmation(User user)
        {
            this.user = user;
            Text = "Disavow User";
            Width = 420;
            Height = 260;
            StartPosition = FormStartPosition.CenterParent;

            var label = new LabelControl { Text = string.Format("Disavow {0}? Reason:", user.Username), Dock = DockStyle.Top, Height = 24 };
            memoEditReason.Dock = DockStyle.Fill;
            var options = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            checkEditSendEmail.Width = checkEditCustomizeEmail.Width = 150;
            // Edit only matters when Send is checked, so whenever Send changes, Edit's enabled
            // state follows it.
            checkEditSendEmail.CheckedChanged += (s, e) => checkEditCustomizeEmail.Enabled = checkEditSendEmail.Checked;
            options.Controls.AddRange(new Control[] { checkEditSendEmail, checkEditCustomizeEmail });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var no = new SimpleButton { Text = "No", DialogResult = DialogResult.No };
            var yes = new SimpleButton { Text = "Yes" };
            // Disavow runs before DialogResult is set, so if it throws the form stays open;
            // setting DialogResult closes the modal form with Yes.
            yes.Click += (s, e) => { Disavow(); DialogResult = DialogResult.Yes; };
            buttons.Controls.AddRange(new Control[] { no, yes });
            // The fill control is added first so that, under WinForms docking, it takes the space
            // left by the top label and the two bottom panels.
            Controls.AddRange(new Control[] { memoEditReason, label, options, buttons });
            // Escape acts as No.
            CancelButton = no;
        }

        public bool SendEmail
        {
            get { return checkEditSendEmail.Checked; }
            set { checkEditSendEmail.Checked = value; }
        }

        public bool EditEmail
        {
            get { return checkEditCustomizeEmail.Checked; }
            set { checkEditCustomizeEmail.Checked = value; }
        }

        public string Reason
        {
            get { return memoEditReason.Text; }
            set { memoEditReason.Text = value; }
        }

        /// <summary>
        /// The user stays disavowed whatever happens to the notification afterwards.
        /// </summary>
        public void Disavow()
        {
            user.Cleared = "DIS";
            user.Save();
            RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("Disavowed: {0}", user.Username), GlobalSettings.StaffUser.Username);

            if (!SendEmail)
                return;

            // Resolved only when a notification is needed; the service, the user lookup, the
            // template lookup and the template data all share this unit of work.
            IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
            var notificationService = new NotificationService(unitOfWork, Configuration.Settings.StaffUsername);
            var dataUser = unitOfWork.Users.SingleOrDefault(user.Username);
            // The template is looked up for the parent site of the user's NVTGC; a user record
            // that cannot be reloaded leaves the template null and is reported as a missing
            // template.
            var template = dataUser == null ? null : new NotificationTemplateService(unitOfWork).RetrieveNotificationTemplate(NotificationTemplateName.UserDisavowed, Sites.GetParentSiteCode(unitOfWork, dataUser.NVTGC), true);
            if (template == null)
            {
                log.ErrorFormat("The {0} notification template could not be found for user {1}", NotificationTemplateName.UserDisavowed, user.Username);
                XtraMessageBox.Show(this, string.Format("User {0} has been disavowed but was not notified. The {1} notification template could not be found.", user.Username, NotificationTemplateName.UserDisavowed), "Missing Notification Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The reason reaches the template as the custom tag UserDisavowalReason, with tag
            // names matched case-insensitively.
            var data = new UserNotificationTemplateData(unitOfWork, dataUser, Configuration.Settings.StaffUsername)
            {
                CustomTags = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { "UserDisavowalReason", Reason } }
            };
            var notification = notificationService.GenerateNotification(template, data);
            // A null notification is only logged; staff see no message.
            if (notification == null)
            {
                log.WarnFormat("A notification was not generated for {0} due to notification preferences or missing template text.", user.Username);
                return;
            }

            try
            {
                // Sends at once only when editing was not asked for and the email, if there is
                // one, has a recipient; otherwise control falls through to the edit form so staff
                // can complete it.
                if (!EditEmail && !(notification.Email != null && string.IsNullOrEmpty(notification.Email.EMailTo)))
                {
                    notificationService.SendNotification(notification);
                    return;
                }
            }
            catch (EmptyNotificationMessageBody)
            {
                // An empty body reported by SendNotification is logged and also falls through to
                // the edit form.
                log.ErrorFormat("The body of the disavowed notification to {0} was empty.", user.Username);
            }
            using (var form = new FormEditNotification(notificationService, notification))
                form.ShowDialog(this);
        }
    }
}

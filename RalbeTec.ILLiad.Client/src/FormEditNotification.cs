/*
 * Lets a user review, edit and send a notification that may carry an e-mail part, an SMS part or
 * both. The constructor copies the notification's data into the editors, disables the group for
 * any channel the notification lacks, and turns on the Change Status toggle when the caller allows
 * it and the routing has a default status. Clicking Send validates the fields, writes them back
 * into the notification, calls SendNotification and, if the toggle is on, sets the transaction's
 * status before closing. The success flag set there is read in FormClosed, which picks the
 * DialogResult and raises EmailSent only after a successful send.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainLogic.Notification;
using log4net;
using System.Net.Mail;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Notification = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.Client.Utility;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormEditNotification : DevExpress.XtraEditors.XtraForm
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The notification being edited. Send writes the edited values straight into its Email and
		/// SMS objects, so values written before a later validation stop stay changed.
		/// </summary>
		private RalbeTec.ILLiad.DomainObjects.Models.Notification _notification;

		public DomainObjects.EmailRouting EmailRouting { get; private set; }
		public NotificationService EmailNotificationService { get; private set; }

		/// <summary>
		/// Reads true only for LayoutVisibility.Always. Setting true shows the group but enables
		/// its editors only when the notification lists the Email type and has an Email object.
		/// Setting false hides and disables them.
		/// </summary>
		public bool EmailVisible
		{
			get { return layoutControlGroupEmail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
			set
			{
				log.DebugFormat("Setting Email tab visibility: {0}", value);
				layoutControlGroupEmail.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				ToggleEmailFields(value && _notification != null && _notification.AvailableNotificationTypes.Contains(Notification.NotificationType.Email) && _notification.Email != null);
			}
		}

		/// <summary>
		/// Same rule as EmailVisible, applied to the SMS group and the notification's SMS object.
		/// </summary>
		public bool SMSVisible
		{
			get { return layoutControlGroupSMS.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
			set
			{
				log.DebugFormat("Setting SMS tab visibility: {0}", value);
				layoutControlGroupSMS.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				ToggleSMSFields(value && _notification != null && _notification.AvailableNotificationTypes.Contains(Notification.NotificationType.SMS) && _notification.SMS != null);
			}
		}

		/// <summary>
		/// Private backing delegate behind the explicit add/remove of EmailSent; it is invoked only
		/// from OnEmailSent.
		/// </summary>
		private event NotificationSentEventHandler emailSent;
		public event NotificationSentEventHandler EmailSent
		{
			add { emailSent += value; }
			remove { emailSent -= value; }
		}
		public delegate void NotificationSentEventHandler(object source, NotificationSentEventArgs e);

		/// <summary>
		/// Payload of EmailSent: the status the transaction was routed to (empty when not routed)
		/// and whether routing was switched on.
		/// </summary>
		public class NotificationSentEventArgs
		{
			private string newStatus;
			private bool transactionRouted;

			public string NewStatus
			{
				get { return newStatus; }
				set
				{
					if (newStatus == value)
					{
						return;
					}
					newStatus = value;
				}
			}

			public bool TransactionRouted
			{
				get { return transactionRouted; }
				set
				{
					if (transactionRouted == value)
					{
						return;
					}
					transactionRouted = value;
				}
			}

			public NotificationSentEventArgs() { }

			public NotificationSentEventArgs(string newStatus, bool transactionRouted)
			{
				this.newStatus = newStatus;
				this.transactionRouted = transactionRouted;
			}
		}


		/// <summary>
		/// initialNotification must not be null because it is dereferenced below. When
		/// notificationService is null, a service is built from a resolved unit of work and the
		/// staff user's name. InitializeComponent must run first because every later step touches
		/// designer fields.
		/// </summary>
		public FormEditNotification(NotificationService notificationService, RalbeTec.ILLiad.DomainObjects.Models.Notification initialNotification, DomainObjects.EmailRouting routing = null, bool allowTransactionChange = false)
		{
			InitializeComponent();

			FormUtility.DisableRibbonAnimations(this.ribbon);

			if (notificationService == null)
			{
				log.Debug("Notification Service was not provided to the edit notification form.");
				EmailNotificationService = new NotificationService(TypeResolver.Resolve<RalbeTec.ILLiad.DataInterfaces.IUnitOfWork>(), GlobalSettings.StaffUser.Username);
			}
			else
			{
				EmailNotificationService = notificationService;
			}

			_notification = initialNotification;
			EmailRouting = routing;

			// A lending routing or a lender reference hides the SMS group. Going through
			// SMSVisible also disables the SMS editors.
			if ((EmailRouting != null && EmailRouting.ProcessType == ProcessType.Lending) || initialNotification.NotificationReferenceType == Notification.ReferenceType.Lender)
			{
				log.Debug("Hiding SMS layout due to lending routing or lender email");
				SMSVisible = false;
			}

			// Runs after _notification and EmailRouting are assigned, since it reads both.
			InitializeFormFields(allowTransactionChange);

			Layouts.RegisterLayout(layoutControlEditNotification, "FormEditNotification/layoutControlEditNotification");
		}

		/// <summary>
		/// BeginUpdate/EndUpdate batch the enable changes into one layout pass, and the finally
		/// block keeps EndUpdate balanced if a setter throws.
		/// </summary>
		private void ToggleEmailFields(bool enabled)
		{
			layoutControlEditNotification.BeginUpdate();
			try
			{
				this.layoutControlGroupEmail.Enabled = enabled;
				this.textEditTo.Enabled = enabled;
				this.textEditCC.Enabled = enabled;
				this.textEditBCC.Enabled = enabled;
				this.textEditSubject.Enabled = enabled;
				this.memoEditBody.Enabled = enabled;
			}
			finally
			{
				layoutControlEditNotification.EndUpdate();
			}
		}

		private void ToggleSMSFields(bool enabled)
		{
			layoutControlEditNotification.BeginUpdate();
			try
			{
				layoutControlGroupSMS.Enabled = enabled;
				memoEditSmsBody.Enabled = enabled;
			}
			finally
			{
				layoutControlEditNotification.EndUpdate();
			}
		}

		private void InitializeFormFields(bool allowStatusChange)
		{
			log.DebugFormat("Initializing Form Fields. Allow Status Change: {0}", allowStatusChange);
			// From, To, CC and BCC are copied only when non-blank, so the editors keep their empty
			// designer text otherwise. Subject and body are always copied.
			if (_notification.AvailableNotificationTypes.Contains(Notification.NotificationType.Email) && _notification.Email != null)
			{
				log.Debug("Populating email form fields");
				if (!String.IsNullOrWhiteSpace(_notification.Email.EMailFrom))
				{
					this.textEditEmailFrom.Text = _notification.Email.EMailFrom;
				}
				if (!String.IsNullOrWhiteSpace(_notification.Email.EMailTo))
				{
					this.textEditTo.Text = _notification.Email.EMailTo;
				}
				if (!String.IsNullOrWhiteSpace(_notification.Email.EMailCC))
				{
					this.textEditCC.Text = _notification.Email.EMailCC;
				}
				if (!String.IsNullOrWhiteSpace(_notification.Email.EMailBCC))
				{
					this.textEditBCC.Text = _notification.Email.EMailBCC;
				}

				this.textEditSubject.Text = _notification.Email.Subject;
				this.memoEditBody.Text = _notification.Email.Body;
			}
			else
			{
				log.Debug("Email form fields not set due to notification not being enabled for e-mails");
				ToggleEmailFields(false);
			}

			if (_notification.AvailableNotificationTypes.Contains(Notification.NotificationType.SMS) && _notification.SMS != null)
			{
				this.memoEditSmsBody.Text = _notification.SMS.Message;
			}
			else
			{
				log.Debug("SMS fields not set due to notification not being enabled for SMS");
				ToggleSMSFields(false);
			}

			// The toggle starts disabled from the designer. It is enabled and pressed only when
			// the caller allows it and the routing has a non-blank default status.
			if (allowStatusChange && EmailRouting != null && !String.IsNullOrWhiteSpace(EmailRouting.DefaultStatus))
			{
				log.Debug("Enabling Status DropDown");
				this.barButtonItemChangeStatus.Enabled = true;
				this.barButtonItemChangeStatus.Down = true;
			}
		}

		#region Overrides

		private void barButtonItemSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			log.Debug("Attempting to send notification.");
			if (_notification.Email != null)
			{
				log.Debug("Validating email fields");
				// The body is checked before any address, so a missing body stops the send before
				// any field is written back.
				if (string.IsNullOrEmpty(memoEditBody.Text.Trim()))
				{
					log.Debug("Displaying Body Text Required Dialog");
					DevExpress.XtraEditors.XtraMessageBox.Show("This message cannot be sent without a body.  Please enter a body for the email and try again.", "Body Text Required.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (_notification.Email.EMailTo != this.textEditTo.Text && !String.IsNullOrWhiteSpace(this.textEditTo.Text))
				{
					log.Debug("Adding to address to email item.");
					try
					{
						MailAddressCollection msgTo = new MailAddressCollection();
						msgTo.Add(this.textEditTo.Text);
						_notification.Email.EMailTo = msgTo.ToString();
					}
					catch (System.FormatException)
					{
						//This should exit the procedure without sending the message
						log.Error("An invalid To address was entered on the Edit Email form.");
						log.DebugFormat("Invalid To Address: {0}", this.textEditTo.Text);
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "The To address provided is not in a valid format.  Please enter a valid To address and try again.", "Invalid To Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				// Tests the stored value rather than the text box, so a blank box still passes
				// when the notification already held a To address.
				if (string.IsNullOrEmpty(_notification.Email.EMailTo))
				{
					log.Debug("To address is empty.  Alerting user.");
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "A To address must be provided in order to send an email.  Please enter a To address and try again.", "No To Address Provided", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// CC is handled like To, except that only an empty string is skipped, so clearing
				// the box leaves the stored CC in place.
				if (this.textEditCC.Text != string.Empty && _notification.Email.EMailCC != this.textEditCC.Text)
				{
					log.Debug("Adding CC address to email item.");
					try
					{
						MailAddressCollection msgCC = new MailAddressCollection();
						msgCC.Add(this.textEditCC.Text);
						_notification.Email.EMailCC = msgCC.ToString();
					}
					catch (System.FormatException)
					{
						//This should exit the procedure without sending the message
						log.Error("An invalid CC address was entered on the Edit Email form.");
						log.DebugFormat("Invalid CC Address: {0}", this.textEditCC.Text);
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "The CC address provided is not in a valid format.  Please enter a valid CC address and try again.", "Invalid CC Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				// BCC follows the same rules as CC.
				if (this.textEditBCC.Text != string.Empty && _notification.Email.EMailBCC != this.textEditBCC.Text)
				{
					log.Debug("Adding BCC address to email item.");
					try
					{
						MailAddressCollection msgBCC = new MailAddressCollection();
						msgBCC.Add(this.textEditBCC.Text);
						_notification.Email.EMailBCC = msgBCC.ToString();
					}
					catch (System.FormatException)
					{
						//This should exit the procedure without sending the message
						log.Error("An invalid BCC address was entered on the Edit Email form.");
						log.DebugFormat("Invalid BCC Address: {0}", this.textEditBCC.Text);
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "The BCC address provided is not in a valid format.  Please enter a valid BCC address and try again.", "Invalid BCC Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				if (_notification.Email.Subject != textEditSubject.Text)
				{
					_notification.Email.Subject = textEditSubject.Text;
				}

				if (_notification.Email.Body != memoEditBody.Text)
				{
					_notification.Email.Body = memoEditBody.Text;
				}
			}
			else
			{
				log.Debug("Email field validation skipped. Email is disabled for notification.");
			}

			if (_notification.SMS != null)
			{
				log.Debug("Validating sms fields");
				// The message is written back before the emptiness check, so a rejected blank
				// message still replaces the notification's stored text.
				if (_notification.SMS.Message != memoEditSmsBody.Text)
				{
					_notification.SMS.Message = memoEditSmsBody.Text;
				}

				if (string.IsNullOrEmpty(memoEditSmsBody.Text.Trim()))
				{
					log.Debug("Displaying Body Text Required Dialog");
					DevExpress.XtraEditors.XtraMessageBox.Show("This message cannot be sent without a message. Please enter a notification message and try again.", "Notification Message Required.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			else
			{
				log.Debug("SMS field validation skipped. SMS is disabled for notification.");
			}

			log.Debug("Sending Message");
			try
			{
				// Any failure here leaves the form open with emailSuccessful still false, so a
				// later close reports Cancel.
				EmailNotificationService.SendNotification(_notification);
			}
			catch (DomainLogic.Exceptions.EmptyNotificationMessageBody)
			{
				log.Error("The body of the disavowed message was empty.");
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Please enter a notification message and try again.", "Invalid Notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			catch(Exception ex)
			{
				// An event log entry is written only for notifications with an e-mail part. The
				// dialog is shown in every case.
				if (_notification.Email != null)
				{
					string body = String.Format("Error when sending notification for {0} {1}. {2}", _notification.NotificationReferenceType.ConvertToString(), _notification.NotificationReference, ex.Message);
					RalbeTec.ILLiad.Utility.AddEventLogEntry("EMail", body, GlobalSettings.StaffUser.Username);
				}
				log.Debug("Displaying Send Error Dialog");
				DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("Error sending notification: {0}", ex.Message), "Notification Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			log.Debug("Message Sent Successfully");
			// Set before routing, so the form closes with OK even when the status change below
			// cannot be made.
			emailSuccessful = true;

			//If the user is using the change status button and this is coming from a transaction request, change the status of the transaction
			log.DebugFormat("Change Status Enabled: {0}", barButtonItemChangeStatus.Enabled);
			log.DebugFormat("Change Status Down: {0}", barButtonItemChangeStatus.Down);

			// Routing needs all of these: the toggle enabled and pressed, a Transaction reference,
			// and a routing with a default status.
			if (barButtonItemChangeStatus.Enabled && barButtonItemChangeStatus.Down && _notification.NotificationReferenceType == Notification.ReferenceType.Transaction && EmailRouting != null && !String.IsNullOrWhiteSpace(EmailRouting.DefaultStatus))
			{
				int transactionNumber;
				// The reference must parse as an Int32. For example, "12345" routes transaction
				// 12345, while "ABC" only warns, and the form still closes.
				if (Int32.TryParse(_notification.NotificationReference, out transactionNumber))
				{
					Transaction.SetStatus(transactionNumber, EmailRouting.DefaultStatus, GlobalSettings.StaffUser.Username);
				}
				else
				{
					log.WarnFormat("A transaction number could not be found for notification. Notification Reference: {0}", _notification.NotificationReference);
					DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("Request could not be routed to {0} due to a missing transaction number being associated with the transaction.", EmailRouting.DefaultStatus), "Error Routing",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				log.Debug("Transaction Routing is disabled for the notification");
			}


			log.Debug("Closing Email Form");
			this.Close();
		}
		#endregion

		#region Form EventHandlers
		/// <summary>
		/// Replaces the designer tooltip with one that names the target status. EmailRouting is
		/// non-null here because the button is enabled only when a routing exists.
		/// </summary>
		private void FormEditNotification_Shown(object sender, EventArgs e)
		{
			//Set up the tooltip for the Change Status button
			if (barButtonItemChangeStatus.Enabled == true)
			{
				DevExpress.Utils.SuperToolTip tooltip = new DevExpress.Utils.SuperToolTip();
				tooltip.Items.AddTitle("Change Status on Send");
				tooltip.Items.Add(string.Format("After sending the notification, the transaction will be routed to {0}", EmailRouting.DefaultStatus));
				barButtonItemChangeStatus.SuperTip = tooltip;
			}

			// For an e-mail whose ID is 0, warns when its original template is missing or has
			// blank EmailText. The form stays open and editable.
			if (_notification.Email != null && _notification.Email.ID == 0)
			{
				//If we don't have the template that the e-mail was constructed from, let the user know
				if (_notification.Email.OriginalNotificationTemplate == null || String.IsNullOrWhiteSpace(_notification.Email.OriginalNotificationTemplate.EmailText))
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "The body template for the e-mail being edited could not be found.", "Missing E-Mail Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Builds the args from the values computed in FormClosed and invokes every subscriber with
		/// this form as the source.
		/// </summary>
		private void OnEmailSent(bool transactionRouted, string newStatus)
		{
			if (emailSent != null)
			{
				if (emailSent != null)
				{
					log.DebugFormat("Processing EmailSent Event Handler. New Status: {0}. Transaction Routed: {1}", newStatus, transactionRouted);
					emailSent(this, new NotificationSentEventArgs(newStatus, transactionRouted));
				}
			}
		}
		#endregion

		/// <summary>
		/// Set only after SendNotification returns without throwing. FormClosed reads it to choose
		/// OK or Cancel.
		/// </summary>
		private bool emailSuccessful = false;
		private void FormEditNotification_FormClosed(object sender, FormClosedEventArgs e)
		{
			log.DebugFormat("Entering FormClosed Event");
			// The handler detaches itself, so the DialogResult and EmailSent logic runs at most
			// once per form instance.
			this.FormClosed -= new FormClosedEventHandler(FormEditNotification_FormClosed);

			if (emailSuccessful)
			{
				log.DebugFormat("Dialog result set to Ok");
				this.DialogResult = DialogResult.OK;

				//Fire EmailSent Event
				bool transactionRouted = barButtonItemChangeStatus.Enabled && barButtonItemChangeStatus.Down;
				string newStatus = String.Empty;
				if (transactionRouted)
				{
					// EmailRouting is non-null whenever the toggle is enabled, so this read is
					// reached only with a routing present.
					newStatus = EmailRouting.DefaultStatus;
				}

				OnEmailSent(transactionRouted, newStatus);
			}
			else
			{
				log.DebugFormat("Dialog result set to Cancel");
				this.DialogResult = DialogResult.Cancel;
			}
		}
	}
}

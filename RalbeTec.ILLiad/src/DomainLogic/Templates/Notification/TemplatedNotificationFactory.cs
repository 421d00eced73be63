/*
 * Builds Notification models, either by wrapping a ready email or SMS copy or by rendering a
 * NotificationTemplate with tag data. For the template path, Create wires a TemplateProcessor
 * whose ProcessTag handler asks the INotificationTemplateData for each tag's value. It then fills
 * an EmailCopy and an SMSCopy only for the notification types requested and only when the template
 * has text for that channel. Address tags are expanded and then normalised by
 * HandleMultipleEmailAddress, while the SMS recipient is the user exposed by request or user
 * template data. A bad address is logged and leaves its field unset instead of stopping the
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Extensions;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Models;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
	internal class TemplatedNotificationFactory
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Wraps an existing email so its reference and reference type become the notification's,
		/// with email as the sole available type.
		/// </summary>
		internal DomainObjects.Models.Notification Create(EmailCopy email)
		{
			if (email == null) { throw new ArgumentNullException("email"); }
			return new DomainObjects.Models.Notification
				       {
							   Email = email,
							   NotificationReference = email.Reference,
							   NotificationReferenceType = email.ReferenceType,
							   AvailableNotificationTypes = { DomainObjects.Enumerations.Notification.NotificationType.Email }
						   };
		}

		internal DomainObjects.Models.Notification Create(SMSCopy sms)
		{
			if (sms == null) { throw new ArgumentNullException("sms"); }
			return new DomainObjects.Models.Notification
					   {
						   SMS = sms,
						   NotificationReference = sms.Reference,
						   NotificationReferenceType = sms.ReferenceType,
						   AvailableNotificationTypes = { DomainObjects.Enumerations.Notification.NotificationType.SMS }
					   };
		}

		/// <summary>
		/// Mutates the template passed in, so once a default is written, later calls with the same
		/// instance see a non-blank ToAddress and keep it.
		/// </summary>
		private static void SetDefaultEmailTo(NotificationTemplate template, INotificationTemplateData notificationTemplateData)
		{
			if (String.IsNullOrWhiteSpace(template.ToAddress))
			{
				// Lender data, and request data for a Lending transaction, address the lender's
				// borrowing department; all other data addresses the user's email.
				if (notificationTemplateData is LenderNotificationTemplateData ||
					notificationTemplateData is RequestNotificationTemplateData && ((RequestNotificationTemplateData)notificationTemplateData).Transaction.ProcessType == ProcessType.Lending)
				{
					template.ToAddress = "<#LenderAddress.BorrowingDeptEmail>";
				}
				else
				{
					template.ToAddress = "<#User.EmailAddress>";
				}

				log.DebugFormat("A To Address was not provided for template {0}. Setting the default to {1}", template.Name, template.ToAddress);
			}
		}

		private static TemplateProcessor GetProcessor(INotificationTemplateData notificationTemplateData)
		{
			var processor = new TemplateProcessor();
			// Every tag replaced by this processor is resolved through the template data; a null
			// result is logged as an invalid tag.
			processor.ProcessTag += (sender, eventArgs) =>
			{
				eventArgs.ReplacementValue = notificationTemplateData.GetValue(eventArgs.Name);
				if (eventArgs.ReplacementValue == null) { log.ErrorFormat(@"Invalid notification template tag encountered '{0}'", eventArgs.Name); }
				// A MaxSize parameter cuts the value to that many characters, e.g. a 10-character
				// value with MaxSize "4" keeps its first 4; a non-numeric, zero or negative size
				// leaves it whole, and any error while truncating is logged and ignored.
				if (eventArgs.Parameters.ContainsKey("MaxSize"))
				{
					log.DebugFormat("Found MaxSize parameter for template tag: {0}", eventArgs.Parameters["MaxSize"]);
					try
					{
						int maxSize;
						if (Int32.TryParse(eventArgs.Parameters["MaxSize"], out maxSize) && maxSize > 0 && eventArgs.ReplacementValue.Length > maxSize)
						{
							var truncatedReplacement = eventArgs.ReplacementValue.Substring(0, maxSize);
							log.DebugFormat("Truncating replacement value based on MaxSize parameter. Original Replacement: {0}. Truncated Replacement: {1}", eventArgs.ReplacementValue, truncatedReplacement);
							eventArgs.ReplacementValue = truncatedReplacement;
						}
						else { log.DebugFormat("Replacement value does not require truncation. Length: {0}. MaxSize: {1}", eventArgs.ReplacementValue.Length, maxSize); }
					}
					catch (Exception ex) { log.ErrorFormat("An error occurred trying to truncate {0}. {1}.", eventArgs.Name, ex.Message); }
				}
			};
			return processor;
		}

		internal DomainObjects.Models.Notification Create(IUnitOfWork unitOfWork, NotificationTemplate template, INotificationTemplateData notificationTemplateData, string staffUser, IList<DomainObjects.Enumerations.Notification.NotificationType> notificationTypes)
		{
			if (template == null) { throw new ArgumentNullException("template"); }

			// A blank staff user is replaced by the default name from the resources.
			if (String.IsNullOrWhiteSpace(staffUser))
			{
				log.Debug("A staff user was not provided. Using default.");
				staffUser = Resources.DefaultStaffUsername;
			}

			// One processor serves every field below, so all tags resolve against the same
			// template data and its cached lookups.
			TemplateProcessor processor = GetProcessor(notificationTemplateData);

			DateTime now = unitOfWork.GetStandardDateTime();

			var notification = new DomainObjects.Models.Notification
			{
				AvailableNotificationTypes = notificationTypes,
				NotificationReferenceType = notificationTemplateData.ReferenceType,
				NotificationReference = notificationTemplateData.Reference
			};

			//Email
			if (notificationTypes.Contains(DomainObjects.Enumerations.Notification.NotificationType.Email))
			{
				// Runs before the text check, so the template's ToAddress can be defaulted even
				// when no email gets built.
				TemplatedNotificationFactory.SetDefaultEmailTo(template, notificationTemplateData);

				// Determine if an email needs to be sent out 
				if (!String.IsNullOrWhiteSpace(template.EmailText))
				{
					log.Debug("Generating Email notification");

					EmailCopy email = new EmailCopy {OriginalNotificationTemplate = template, EMailDate = unitOfWork.GetStandardDateTime(), Status = NotificationStatus.None, Staff = staffUser};

					if (notificationTemplateData.ReferenceType == DomainObjects.Enumerations.Notification.ReferenceType.Transaction)
					{
						// For transaction references, the reference string is parsed back into the
						// transaction number; a non-numeric reference is logged and the number is
						// left unset.
						if (Int32.TryParse(notificationTemplateData.Reference, out var transactionNumber))
						{
							email.TransactionNumber = transactionNumber;
						}
						else
						{
							log.WarnFormat("Transaction EmailType but the reference could not be converted to a transaction number. {0}", notificationTemplateData.Reference);
						}
					}

					email.NVTGC = notificationTemplateData.NVTGC;
					email.ReferenceType = notification.NotificationReferenceType;
					email.Reference = notification.NotificationReference;
					email.Subject = processor.ReplaceTags(template.Subject);

					// If tag replacement or address handling throws, EMailTo stays unset and the
					// email is still built.
					try { email.EMailTo = this.HandleMultipleEmailAddress(processor.ReplaceTags(template.ToAddress), processor.ReplaceTags(template.ToName)); }
					catch { log.ErrorFormat("Invalid To Address: {0}", template.ToAddress); }

					// CC and BCC are processed only when the template supplies them, and they
					// carry no display names.
					if (!String.IsNullOrEmpty(template.CCAddress))
					{
						try { email.EMailCC = this.HandleMultipleEmailAddress(processor.ReplaceTags(template.CCAddress), null); }
						catch { log.ErrorFormat("Invalid CC Address: {0} ({1})", template.CCAddress, processor.ReplaceTags(template.CCAddress)); }
					}

					if (!String.IsNullOrEmpty(template.BCCAddress))
					{
						try { email.EMailBCC = this.HandleMultipleEmailAddress(processor.ReplaceTags(template.BCCAddress), null); }
						catch { log.ErrorFormat("Invalid BCC Address: {0} ({1})", template.BCCAddress, processor.ReplaceTags(template.BCCAddress)); }
					}

					email.Body = processor.ReplaceTags(template.EmailText);

					var fromAddress = processor.ReplaceTags(template.FromAddress);
					var fromName = processor.ReplaceTags(template.FromName);

					// Customization fallback is keyed by the template's NVTGC; the from name is
					// refilled only when the address was empty too, so a template name is kept.
					if (String.IsNullOrEmpty(fromAddress))
					{
						fromAddress = unitOfWork.CustomizationKeys.ReadString("EmailFromAddress", template.NVTGC);
						log.WarnFormat("Template data did not provide a from address. Using value from EmailFromAddress customization key. {0}", fromAddress);
						if (String.IsNullOrEmpty(fromName))
						{
							fromName = unitOfWork.CustomizationKeys.ReadString("EmailFromName", template.NVTGC);
							log.WarnFormat("Template data did not provide a From name. Using value from EmailFromName customization key. {0}", fromName);
						}
					}

					try
					{
						// MailAddress validates the pair and formats it as one string; if that
						// fails, the sender is stored as an empty string.
						email.EMailFrom = new MailAddress(fromAddress, fromName).ToString();
					}
					catch (Exception x)
					{
						log.ErrorFormat("The from address ({0}) is invalid.", fromAddress);
						if (log.IsDebugEnabled) { log.Error(x); }
						email.EMailFrom = String.Empty;
					}

					notification.Email = email;
				}
				else
				{
					log.DebugFormat("Email Text not provided in {0} template.", template.Name);
				}
			}
			else
			{
				log.Debug("Email notification disabled.");
			}

			// SMS
			if (notificationTypes.Contains(DomainObjects.Enumerations.Notification.NotificationType.SMS))
			{
				if (!String.IsNullOrWhiteSpace(template.SMSText))
				{
					// Determine if a sms needs to be sent out
					User user = this.GetUserFromTemplateData(notificationTemplateData);
					if (user != null && !String.IsNullOrWhiteSpace(user.MobilePhone))
					{
						log.Debug("Generating SMS notification");

						SMSCopy sms = new SMSCopy {To = user.MobilePhone, OriginalNotificationTemplate = template, NotificationDate = now, Status = NotificationStatus.None, Staff = staffUser};

						sms.NVTGC = notificationTemplateData.NVTGC;
						sms.ReferenceType = notification.NotificationReferenceType;
						sms.Reference = notification.NotificationReference;
						sms.Message = processor.ReplaceTags(template.SMSText);

						notification.SMS = sms;
					}
					else
					{
						log.WarnFormat("Unable to generate SMS notification. Unable to determine the mobile phone associated with {0} {1}", notification.NotificationReferenceType.ConvertToString(), notification.NotificationReference);
					}
				}
				else { log.DebugFormat("SMS text not provided in {0} template.", template.Name); }
			}
			else { log.Debug("SMS notification disabled."); }

			return notification;
		}

		/// <summary>
		/// Pairs addresses and display names by position after splitting both on commas and
		/// semicolons. With two addresses and one name, the first gets the name and the second is
		/// added bare. Entries that fail to parse, such as an empty token from a trailing
		/// separator, are logged and skipped. The result is the collection's comma-separated text:
		/// null for blank input, an empty string if no entry parsed.
		/// </summary>
		internal string HandleMultipleEmailAddress(string addresses, string names)
		{
			if (String.IsNullOrWhiteSpace(addresses))
			{
				return null;
			}

			string[] addressTokens = addresses.Split(new[] { ',', ';' });
			if (names == null)
			{
				names = String.Empty;
			}

			string[] nameTokens = names.Split(new[] { ',', ';' });

			using (var sMail = new MailMessage())
			{
				for (var i = 0; i < addressTokens.Length; i++)
				{
					try
					{
						// A name is used only if a token exists at the same position and is not
						// blank.
						if ((nameTokens.Length - 1 >= i) && (!String.IsNullOrWhiteSpace(nameTokens[i])))
						{
							log.DebugFormat("Matching display name found for {0}: {1}", addressTokens[i], nameTokens[i]);
							sMail.To.Add(new MailAddress(addressTokens[i].Trim(), nameTokens[i].Trim()));
						}
						else
						{
							log.DebugFormat("Matching display name not found for {0}", addressTokens[i].Trim());
							// Addresses without a name are added untrimmed, leaving the parsing to
							// the mail collection.
							sMail.To.Add(addressTokens[i]);
						}
					}
					catch (Exception ex)
					{
						log.ErrorFormat("Error validating address {0}", addressTokens[i]);
						if (log.IsDebugEnabled) { log.Error(ex); }
					}
				}
				return sMail.To.ToString();
			}
		}

		private User GetUserFromTemplateData(INotificationTemplateData templateData)
		{
			User smsTarget = null;

			// Staff are stored in the Customers table which may result in Requests with a username but no user
			// to prevent Sending an SMS to the wrong customer
			if ((templateData is RequestNotificationTemplateData && ((RequestNotificationTemplateData)templateData).Transaction.ProcessType != ProcessType.Lending) ||
				templateData is UserNotificationTemplateData)
			{
				// Determine who the sms needs to be sent to 
				if (templateData is RequestNotificationTemplateData)
				{
					smsTarget = ((RequestNotificationTemplateData)templateData).User;
				}
				// Or in the case where the notifications are triggered by an event other than a Request (i.e. an event that inherits
				// from the UserNotificationData class rather than the RequestNotificationData class)
				else if (templateData is UserNotificationTemplateData)
				{
					smsTarget = ((UserNotificationTemplateData)templateData).User;
				}
			}
			return smsTarget;
		}
	}
}

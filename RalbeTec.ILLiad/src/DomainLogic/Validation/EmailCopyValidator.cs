/*
 * Validates an EmailCopy with FluentValidation rules. The To and From fields must be non-empty and
 * parse as mail addresses, CC and BCC are checked only when they hold non-blank text, and the body
 * must be non-empty. Every address check goes through BeAValidEmailAddress.
 */
using System;
using System.Net.Mail;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using FluentValidation;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Validation
{
	public class EmailCopyValidator : AbstractValidator<EmailCopy>
	{
		#region LOGGING
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		private IUnitOfWork _unitOfWork;
		private Sites _sites;

		public EmailCopyValidator(IUnitOfWork unitOfWork)
		{
			_unitOfWork = unitOfWork;
			_sites = new Sites(_unitOfWork);

			RuleFor(email => email.EMailTo)
				.NotEmpty()
				.Must(BeAValidEmailAddress)
				.WithMessage(email => string.Format("{0} is not a valid e-mail addres", email.EMailTo));

			RuleFor(email => email.EMailFrom)
				.NotEmpty()
				.Must(BeAValidEmailAddress)
				.WithMessage(email => string.Format("{0} is not a valid e-mail addres", email.EMailFrom));

			// The When guard lets a blank CC pass; without it, BeAValidEmailAddress would reject
			// the empty value.
			When(email => !string.IsNullOrWhiteSpace(email.EMailCC), () =>
			{
				RuleFor(email => email.EMailCC)
				.Must(BeAValidEmailAddress);
			});

			When(email => !string.IsNullOrWhiteSpace(email.EMailBCC), () =>
			{
				RuleFor(email => email.EMailBCC)
				.Must(BeAValidEmailAddress);
			});

			RuleFor(email => email.Body)
				.NotEmpty();
		}
		
		/// <summary>
		/// Adds the text to the To list of a throwaway MailMessage, which accepts a comma-separated
		/// list. A FormatException means an address is malformed and yields false instead of
		/// propagating.
		/// </summary>
		private bool BeAValidEmailAddress(string addresses)
		{
			if(string.IsNullOrEmpty(addresses))
			{
				return false;
			}
			try
			{
				using(var mailMessage = new MailMessage())
				{
					mailMessage.To.Add(addresses);
				}
				return true;
			}
			catch(FormatException)
			{
				log.ErrorFormat("{0} is not considered valid for an e-mail address.", addresses);
				return false;
			}
		}
	}
}

/*
 * Validates a Transaction against the repositories in the unit of work. Status and username must
 * be non-empty, and the username must match a stored user. Lending requests need a lending
 * library. A borrowing request that carries a lender address number must match a lender stored for
 * its lending library under the parent of the user's site.
 */
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using FluentValidation;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Validation
{
	public class TransactionValidator : AbstractValidator<Transaction>
	{
		#region LOGGING
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
		private IUnitOfWork _unitOfWork;
		private Sites _sites;

		public TransactionValidator(IUnitOfWork unitOfWork)
		{
			_unitOfWork = unitOfWork;
			_sites = new Sites(_unitOfWork);

			RuleFor(transaction => transaction.TransactionStatus)
				.NotEmpty();

			RuleFor(transaction => transaction.Username)
				.NotEmpty()
				.Must(BeAValidUser)
				.WithMessage(transaction => string.Format("{0} is not a valid username.", transaction.Username));

			RuleFor(transaction => transaction.LendingLibrary)
				.NotEmpty()
				.When(transaction => transaction.ProcessType == ProcessType.Lending);

			// Runs only for borrowing requests that have a lender address number, so a borrowing
			// request without one passes.
			When(transaction => transaction.ProcessType == ProcessType.Borrowing && transaction.LenderAddressNumber.HasValue, () =>
			{
				RuleFor(transaction => transaction.LenderAddressNumber)
					.Must(BeAValidLenderAddressNumber)
					.WithMessage("LenderAddressNumber is not valid");
			});
		}

		private bool BeAValidUser(string username)
		{
			// A missing unit of work or user repository fails validation rather than throwing.
			if(_unitOfWork == null || _unitOfWork.Users == null || string.IsNullOrWhiteSpace(username))
			{
				log.WarnFormat("Unable to validate username due to empty string or user repository not yet initialized. Username: {0}", username);
				return false;
			}

			return _unitOfWork.Users.SingleOrDefault(username) != null;
		}

		/// <summary>
		/// Returns false when a repository is missing, the username or lending library is blank, or
		/// the user is not found. Otherwise it looks up the lender by lending library, address
		/// number and the parent of the user's NVTGC site.
		/// </summary>
		private bool BeAValidLenderAddressNumber(Transaction request, int? lenderAddressNumber)
		{
			if(_unitOfWork == null || _unitOfWork.Users == null || _unitOfWork.LenderAddresses == null || 
				string.IsNullOrWhiteSpace(request.Username) || string.IsNullOrWhiteSpace(request.LendingLibrary) || !lenderAddressNumber.HasValue)
			{
				log.Warn("Unable to validate username due to invalid user, invalid lending library, invalid lender address, or user repository not yet initialized.");
				return false;
			}

			var user = _unitOfWork.Users.SingleOrDefault(request.Username);
			if(user == null)
			{
				log.Warn("Unable to validate lender due to invalid user.");
				return false;
			}
			var userSite = user.NVTGC;
			var parentSite = _sites.GetParent(userSite);

			return _unitOfWork.LenderAddresses.GetLender(request.LendingLibrary, lenderAddressNumber.Value, parentSite) != null;
		}
	}
}

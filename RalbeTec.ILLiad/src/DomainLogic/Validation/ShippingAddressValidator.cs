/*
 * Validates a ShippingAddress: the transaction number must be at least 1, and at least one of the
 * five address lines must carry text.
 */
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects;
using FluentValidation;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Validation
{
	public class ShippingAddressValidator : AbstractValidator<ShippingAddress>
	{
		#region LOGGING
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		public ShippingAddressValidator()
		{
			RuleFor(address => address.TransactionNumber)
				.GreaterThanOrEqualTo(1);

			RuleFor(address => address.Attention)
				.Must(ContainAddressInformation);

			RuleFor(address => address.Address1).Must(ContainAddressInformation);
			RuleFor(address => address.Address2).Must(ContainAddressInformation);
			RuleFor(address => address.Address3).Must(ContainAddressInformation);
			RuleFor(address => address.Address4).Must(ContainAddressInformation);
		}
		
		/// <summary>
		/// Ignores the field value and joins all five lines, so the five rules pass or fail
		/// together. If only Address3 is "Main St", all five pass. If every line is null or blank,
		/// all five fail.
		/// </summary>
		private bool ContainAddressInformation(ShippingAddress address, string validationFieldValue)
		{
			var addressString = string.Format("{0}{1}{2}{3}{4}", address.Attention, address.Address1, address.Address2, address.Address3, address.Address4);

			return !string.IsNullOrWhiteSpace(addressString);
		}
	}
}

using System;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainLogic.Validation;
using RalbeTec.ILLiad.DomainObjects;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Keeps one shipping address per transaction and writes history notes for changes and
    /// deletions.
    /// </summary>
    public class ShippingAddressService
    {
        /// <summary>
        /// Gets or sets the data to be used.
        /// </summary>
        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Gets or sets the staff username to be used when appending history.
        /// </summary>
        private string _staffUsername = "System";

        /// <summary>
        /// Default logger object for current class in use.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingAddressService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        /// <param name="staffUsername">The staff username.</param>
        public ShippingAddressService(IUnitOfWork unitOfWork, string staffUsername = "")
        {
            _unitOfWork = unitOfWork;
            // This replaces the "System" default, so with the default argument history notes are
            // written with an empty username.
            _staffUsername = staffUsername;
        }

        /// <summary>
        /// Updates the shipping address of a given transaction, deleting it if no properties are provided.
        /// </summary>
        /// <param name="address">The shipping address to process</param>
        public void UpdateShippingAddress(ShippingAddress address)
        {
            var validator = new ShippingAddressValidator();

            // An address that fails validation counts as an instruction to delete, not as an
            // error.
            if (validator.Validate(address).IsValid)
            {
                if (_unitOfWork.ShippingAddresses.Exists(address.TransactionNumber))
                {
                    log.DebugFormat("Updating shipping address for TN {0}", address.TransactionNumber);

                    _unitOfWork.ShippingAddresses.Update(address);

                    AddShippingHistory(address.TransactionNumber, "Shipping address modified.");
                }
                else
                {
                    log.DebugFormat("Adding shipping address for TN {0}", address.TransactionNumber);

                    // A new address gets no history note; only changes and deletions are noted.
                    _unitOfWork.ShippingAddresses.Add(address);
                }
            }
            else
            {
                log.DebugFormat("Removing shipping address for TN {0}", address.TransactionNumber);

                // The history note is written only when a row was actually deleted.
                if (_unitOfWork.ShippingAddresses.DeleteForTransaction(address.TransactionNumber))
                {
                    AddShippingHistory(address.TransactionNumber, "Shipping address deleted.");
                }
            }
        }

        /// <summary>
        /// Splits the address that has already been parsed from the request into 4 address lines and an attention field. This method preserves any newlines present.
        /// </summary>
        /// <param name="address">The shipping address</param>
        public ShippingAddress SplitFromSingleString(string address)
        {
            var shippingAddress = new ShippingAddress();

            shippingAddress.Attention = String.Empty;
            shippingAddress.Address1 = String.Empty;
            shippingAddress.Address2 = String.Empty;
            shippingAddress.Address3 = String.Empty;
            shippingAddress.Address4 = String.Empty;

            // Splits only on Environment.NewLine, so a lone \n on Windows does not split; empty
            // lines are dropped. A null address throws.
            var addressLines = address.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            if (addressLines != null && addressLines.Length > 0)
            {
                // Lines after the fifth are joined with spaces into Address4, so nothing is lost;
                // seven lines give Address4 "e f g".
                shippingAddress.Address4 = (addressLines.Length > 4) ? String.Join(" ", addressLines.Skip(4)) : String.Empty;
                shippingAddress.Address3 = (addressLines.Length > 3) ? addressLines[3] : String.Empty;
                shippingAddress.Address2 = (addressLines.Length > 2) ? addressLines[2] : String.Empty;
                shippingAddress.Address1 = (addressLines.Length > 1) ? addressLines[1] : String.Empty;
                shippingAddress.Attention = (addressLines.Length > 0) ? addressLines[0] : String.Empty;
            }

            return shippingAddress;
        }

        /// <summary>
        /// Adds a history note with the current datetime for a transaction.
        /// </summary>
        /// <param name="transactionNumber">An existing transaction number</param>
        /// <param name="historyNote">The note for the shipping address change</param>
        private void AddShippingHistory(int transactionNumber, string historyNote)
        {
            // Uses the unit of work's standard time rather than the local clock, so notes match
            // other history entries.
            var dateTimeNow = _unitOfWork.GetStandardDateTime();

            _unitOfWork.HistoryEntries.Add(new History(transactionNumber, historyNote, _staffUsername, dateTimeNow));
        }
    }
}

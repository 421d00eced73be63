using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Adds and removes flags on requests, optionally refusing system flags.
    /// </summary>
    public class RequestFlagManager : IRequestFlagManager
    {
        private IUnitOfWork _unitOfWork;
        /// <summary>
        /// True by default; set it to false to block adding or removing any flag marked IsSystem.
        /// </summary>
        private bool _systemFlagsAllowed = true;

        /// <summary>
        /// Gets or sets a value indicating whether [system flags allowed].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [system flags allowed]; otherwise, <c>false</c>.
        /// </value>
        public bool SystemFlagsAllowed
        {
            get { return _systemFlagsAllowed; }
            set { _systemFlagsAllowed = value; }
        }

        /// <summary>
        /// The active flags
        /// </summary>
        IList<CustomFlag> _activeFlags;

        /// <summary>
        /// default logger object for current class in use
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Instantiates the RequestFlagManager class, requiring no constructor
        /// arguments by resolving the dependencies from the TypeResolver.
        /// </summary>
        public RequestFlagManager()
            : this(TypeResolver.Resolve<IUnitOfWork>())
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestFlagManager" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public RequestFlagManager(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;

            // Flags are loaded once per instance, so flags created later are not seen by name
            // lookups on this instance.
            InitializeFlags();
        }

        /// <summary>
        /// Initializes the flags.
        /// </summary>
        private void InitializeFlags()
        {
            _activeFlags = _unitOfWork.CustomFlags.GetAll();
        }

        /// <summary>
        /// Adds the specified flag name.
        /// </summary>
        /// <param name="transaction">The transcaction.</param>
        /// <param name="flag">The flag to modify.</param>
        /// <param name="changedBy">The changed by.</param>
        /// <exception cref="System.ArgumentNullException">transactionNumber</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">transactionNumber</exception>
        /// <exception cref="ArgumentOutOfRangeException">SystemFlags cannot be added</exception>
        public void AddFlag(Transaction transaction, CustomFlag flag, string changedBy = "System")
        {
            if (transaction == null)
            {
                // The parameter name given is transactionNumber although the argument is
                // transaction.
                throw new ArgumentNullException("transactionNumber");
            }
            if (flag == null)
            {
                throw new ArgumentNullException("flag");
            }
            if (transaction.TransactionNumber < 1)
            {
                throw new ArgumentOutOfRangeException("transactionNumber");
            }
            if (SystemFlagsAllowed == false && flag.IsSystem)
            {
                throw new ArgumentOutOfRangeException("SystemFlags cannot be added");
            }

            // SingleOrDefault throws if the same flag is already stored twice for one request.
            var transactionFlag = _unitOfWork.TransactionFlags.GetByTransactionNumber(transaction.TransactionNumber).SingleOrDefault(f => f.FlagID == flag.ID);

            if (transactionFlag == null)
            {
                log.DebugFormat("Adding TransactionFlag for TransactionNumber {0}. Flag Name: {1}. Added by: {2}", transaction.TransactionNumber, flag.FlagName, changedBy);
                // Adding an existing flag is not an error; it only logs a warning, so repeated
                // calls are harmless.
                _unitOfWork.TransactionFlags.Add(new TransactionFlag { FlagID = flag.ID, TransactionNumber = transaction.TransactionNumber });
            }
            else
            {
                log.WarnFormat("TransactionFlag already exists for TransactionNumber {0}. Flag Name: {1}.", transaction.TransactionNumber, flag.FlagName);
            }
        }

        /// <summary>
        /// Removes the specified transaction.
        /// </summary>
        /// <param name="transaction">The transcaction.</param>
        /// <param name="flag">The flag to modify.</param>
        /// <param name="changedBy">The changed by.</param>
        /// <exception cref="System.ArgumentNullException">transactionNumber</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">transactionNumber</exception>
        /// <exception cref="ArgumentOutOfRangeException">SystemFlags cannot be removed</exception>
        public void RemoveFlag(Transaction transaction, CustomFlag flag, string changedBy = "System")
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transactionNumber");
            }
            if (flag == null)
            {
                throw new ArgumentNullException("flag");
            }
            if (transaction.TransactionNumber < 1)
            {
                throw new ArgumentOutOfRangeException("transactionNumber");
            }
            if (SystemFlagsAllowed == false && flag.IsSystem)
            {
                throw new ArgumentOutOfRangeException("SystemFlags cannot be removed");
            }

            log.DebugFormat("Removing TransactionFlag for TransactionNumber {0}. Flag Name: {1}. Added by: {2}", transaction.TransactionNumber, flag.FlagName, changedBy);

            // False means nothing was removed, which is logged as a warning and not thrown.
            if (_unitOfWork.TransactionFlags.RemoveFlagByTransactionAndFlagId(transaction, flag))
            {
                log.InfoFormat("Flag ({0}) was removed for request {1} by {2}", flag.FlagName, transaction.TransactionNumber, changedBy);
            }
            else
            {
                log.WarnFormat("Flag ({0}) was not removed for request {1}", flag.FlagName, transaction.TransactionNumber);
            }
        }

        /// <summary>
        /// Removes the specified flag name.
        /// </summary>
        /// <param name="transactionNumbers">Transaction Numbers</param>
        /// <param name="flag">The flag to modify.</param>
        /// <param name="changedBy">The changed by.</param>
        public void RemoveFlag(IList<int> transactionNumbers, CustomFlag flag, string changedBy = "System")
        {
            // An empty list returns at once, before the flag is checked, so a null flag is not
            // caught then; a null list throws on Count.
            if (transactionNumbers.Count == 0)
            {
                return;
            }
            if (flag == null)
            {
                throw new ArgumentNullException("flag");
            }
            if (SystemFlagsAllowed == false && flag.IsSystem)
            {
                throw new ArgumentOutOfRangeException("SystemFlags cannot be removed");
            }

            // Joined only for log messages; 3, 7 and 12 give "3,7,12".
            var transactionNumbersString = string.Join(",", transactionNumbers.ToArray());

            log.DebugFormat("Removing TransactionFlag for TransactionNumbers {0}. Flag Name: {1}. Removed by: {2}", transactionNumbersString, flag.FlagName, changedBy);

            if (_unitOfWork.TransactionFlags.RemoveFlagByTransactionAndFlagId(transactionNumbers, flag))
            {
                log.InfoFormat("Flag ({0}) was removed for TransactionNumbers {1} by {2}", flag.FlagName, transactionNumbersString, changedBy);
            }
            else
            {
                log.WarnFormat("Flag ({0}) was not removed for TransactionNumbers {1}", flag.FlagName, transactionNumbersString);
            }
        }

        /// <summary>
        /// Removes the flag.
        /// </summary>
        /// <param name="transactionNumber">The transaction number.</param>
        /// <param name="flag">The flag.</param>
        /// <param name="changedBy">The changed by.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// transactionNumber
        /// or
        /// flag
        /// or
        /// SystemFlags cannot be removed
        /// </exception>
        public void RemoveFlag(int transactionNumber, string flag, string changedBy = "System")
        {
            if (transactionNumber < 1)
            {
                throw new ArgumentOutOfRangeException("transactionNumber");
            }
            if (string.IsNullOrWhiteSpace(flag))
            {
                throw new ArgumentOutOfRangeException("flag");
            }

            // The transaction is read before the flag lookup, so a bad flag name still costs a
            // database read.
            var transaction = GetTransaction(transactionNumber);
            // Flags are defined per site, so the name is looked up under the parent site of the
            // request's delivery location.
            var siteCode = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber));
            var flagToRemove = GetCustomFlag(flag, siteCode);

            // Checked again by the RemoveFlag overload called below; checking here stops it before
            // any further work.
            if (SystemFlagsAllowed == false && flagToRemove.IsSystem)
            {
                throw new ArgumentOutOfRangeException("SystemFlags cannot be removed");
            }

            RemoveFlag(transaction, flagToRemove, changedBy);
        }

        /// <summary>
        /// Retrieves a colleciton of flags for the given transaction number.
        /// </summary>
        /// <returns>None or collection of CustomFlag objects.</returns>
        public IEnumerable<CustomFlag> GetRequestFlags(int transactionNumber)
        {
            return _unitOfWork.TransactionFlags.GetCustomFlagsByTransactionNumber(transactionNumber);
        }

        /// <summary>
        /// Returns a CustomFlag object from the collection of flags.
        /// </summary>
        /// <returns>CustomFlag</returns>
        /// <exception cref="ArgumentException">A CustomFlag with the FlagName was not found.</exception>
        private CustomFlag GetCustomFlag(string flag, string siteCode = "")
        {
            // A blank site code falls back to the default site.
            if (string.IsNullOrWhiteSpace(siteCode))
            {
                siteCode = Resources.DefaultSiteCode;
            }

            try
            {
                // Site and name match case-insensitively; two flags with the same name and site
                // make SingleOrDefault throw, and that error is logged and rethrown like a
                // not-found.
                var customFlag =
                    _activeFlags
                    .SingleOrDefault(cf => cf.NVTGC.Equals(siteCode, StringComparison.OrdinalIgnoreCase) && cf.FlagName.Equals(flag, StringComparison.OrdinalIgnoreCase));

                if (customFlag == null)
                {
                    throw new ArgumentException(string.Format("A CustomFlag with the FlagName {0} was not found.", flag), "flag");
                }

                return customFlag;
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error retrieving CustomFlag for FlagName {0}", flag);
                log.Error(e);

                throw;
            }
        }

        /// <summary>
        /// Gets a reference to the request based on the transaction number.
        /// </summary>
        /// <returns>Transaction</returns>
        private Transaction GetTransaction(int transactionNumber)
        {
            try
            {
                // May return null for an unknown number, and that null then fails the null check
                // in the overload called later.
                return _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error retrieving transaction for TransactionNumber {0}", transactionNumber);
                log.Error(e);

                throw;
            }
        }

        /// <summary>
        /// Adds a flag to a specified transaction number.
        /// </summary>
        /// <param name="transactionNumber">TransactionNumber</param>
        /// <param name="flag">Flag Name</param>
        /// <param name="changedBy">Username of staff.</param>
        public void AddFlag(int transactionNumber, string flag, string changedBy = "System")
        {
            // Logged before validation, so invalid calls also show up in the debug log.
            log.DebugFormat("Adding TransactionFlag for TransactionNumber {0}. Flag Name: {1}", transactionNumber, flag);

            if (transactionNumber < 1)
            {
                throw new ArgumentOutOfRangeException("transactionNumber");
            }

            if (string.IsNullOrWhiteSpace(flag))
            {
                throw new ArgumentOutOfRangeException("flag");
            }

            var transaction = GetTransaction(transactionNumber);
            var siteCode = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber));
            var flagToApply = GetCustomFlag(flag, siteCode);

            if (SystemFlagsAllowed == false && flagToApply.IsSystem)
            {
                throw new ArgumentOutOfRangeException("SystemFlags cannot be added");
            }

            AddFlag(transaction, flagToApply, changedBy);
        }
    }
}

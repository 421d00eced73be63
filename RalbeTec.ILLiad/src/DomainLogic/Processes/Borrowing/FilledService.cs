using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Borrowing
{
    /// <summary>
    /// Contains borrowing filled related business logic
    /// </summary>
    public class FilledService
    {
        private IUnitOfWork _unitOfWork;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="FilledService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public FilledService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Marks a borrowing request as filled.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="username">The username performing the fill action.</param>
        /// <param name="lender">The lender that filled the request.</param>
        /// <exception cref="System.ArgumentNullException">Any parameter is null or empty.</exception>
        /// <exception cref="RalbeTec.ILLiad.DomainLogic.Exceptions.InvalidDomainObjectStateException&lt;RalbeTec.ILLiad.DomainObjects.Transaction&gt;">Thrown when the request is not assigned to the borrowing process type.</exception>
        public void Fill(Transaction request, string username, string lender)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Empty strings are rejected with ArgumentNullException as well as nulls, so callers
            // cannot tell the two cases apart from the exception type.
            if (string.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException("username");
            }

            if (string.IsNullOrEmpty(lender))
            {
                throw new ArgumentNullException("lender");
            }

            // The process type is checked after the arguments, so a missing username or lender is
            // reported first even on a non-borrowing request.
            if (request.ProcessType != ProcessType.Borrowing)
            {
                throw new InvalidDomainObjectStateException<Transaction>(request,
                    string.Format("Request {0} is not assigned to Borrowing process type.", request.TransactionNumber));
            }

            //we don't want to update anything else on the request at this point, 
            //it just lives on the order line.
            _unitOfWork.HistoryEntries.Add(new History(request.TransactionNumber, String.Format("{0} shipped.", lender),
                                                                      username, _unitOfWork.GetStandardDateTime()));
        }
    }
}

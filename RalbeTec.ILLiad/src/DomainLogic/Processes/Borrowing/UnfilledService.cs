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
    /// Represents helper methods to perform an unfilled to an ILLiad borrowing request
    /// </summary>
    public class UnfilledService
    {
        private IUnitOfWork _unitOfWork;
        private RoutingService _routingService;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="UnfilledService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public UnfilledService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            _routingService = new RoutingService(_unitOfWork);
        }

        /// <summary>
        /// Marks a borrowing request as unfilled.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="username">The username performing the unfilled process.</param>
        /// <param name="system">The system.</param>
        /// <param name="reason">The reason.</param>
        /// <exception cref="System.ArgumentNullException">Any parameter is null or empty.</exception>
        /// <exception cref="RalbeTec.ILLiad.DomainLogic.Exceptions.InvalidDomainObjectStateException&lt;RalbeTec.ILLiad.DomainObjects.Transaction&gt;">Thrown when the process type
        /// does not equal <see cref="ProcessType.Borrowing"/>.</exception>
        public void Unfill(Transaction request, string username, string system, string reason)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (string.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException("username");
            }

            if (string.IsNullOrEmpty(system))
            {
                throw new ArgumentNullException("system");
            }

            // All four arguments must be non-empty; reason and system both appear in the note
            // text.
            if (string.IsNullOrEmpty(reason))
            {
                throw new ArgumentNullException("reason");
            }

            if (request.ProcessType != ProcessType.Borrowing)
            {
                throw new InvalidDomainObjectStateException<Transaction>(request,
                    string.Format("Request {0} is not assigned to Borrowing process type.", request.TransactionNumber));
            }

            // Routing happens before the note is added; if routing throws, no note is written.
            _routingService.Route(request, "Awaiting Unfilled Processing", username, true);
            // For example, system "OCLC" and reason "Not owned" give the note "OCLC Unfilled: Not
            // owned".
            _unitOfWork.TransactionNotes.Add(new Note(request.TransactionNumber, String.Format("{0} Unfilled: {1}", system, reason),
                                                  username,
                                                  _unitOfWork.GetStandardDateTime(), "Staff"));
        }
    }
}

/*
 * Process asks the subclass for a queue of statuses and hands each one, in order, to a
 * RoutingService that shares this instance's unit of work, passing StaffUsername at every step.
 * After routing, any non-blank entry is stored as a "Staff" note, dated with the unit of work's
 * standard time. Exceptions are logged with the request number and rethrown. Process does not call
 * IsProcessValid, so that check is left to whoever calls it.
 */
using System.Linq;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    /// <summary>
    /// Routes a request through a queue of statuses, then adds an optional staff note. Subclasses
    /// give the queue and the valid starting states.
    /// </summary>
    public abstract class BaseCirculationStrategy : ICirculationStrategy
    {
        /// <summary>
        /// The same unit of work is used for routing, for the note's date and storage, and for any
        /// extra work a subclass does after routing.
        /// </summary>
        protected IUnitOfWork _unitOfWork;
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This service is created once, in the constructor, over the same unit of work, so every
        /// routing step goes through that unit of work.
        /// </summary>
        protected readonly IRoutingService _routing;

        /// <summary>
        /// Process empties the returned queue by dequeuing it, so an override must give a new queue
        /// on every call.
        /// </summary>
        protected abstract Queue<string> GetRoutingStatus(Transaction request);
        public abstract bool IsProcessValid(Transaction request);

        public CirculationType TransitType { get; private set; }

        /// <summary>
        /// When no name is assigned, routing steps and notes are recorded under "System".
        /// </summary>
        private string _staffUsername = "System";
        public string StaffUsername
        {
            get { return _staffUsername; }
            set
            {
                if (_staffUsername == value) return;
                _staffUsername = value;
            }
        }

        protected BaseCirculationStrategy(IUnitOfWork unitOfWork, CirculationType transitType)
        {
            // Only unitOfWork is checked here, because both the routing service and the notes
            // depend on it.
            if (unitOfWork == null) throw new ArgumentNullException("unitOfWork");

            TransitType = transitType;
            _unitOfWork = unitOfWork;
            _routing = new RoutingService(_unitOfWork);
        }

        public virtual void Process(Transaction request, string receivedEntry)
        {
            // This check runs outside the try, because the catch reads request.TransactionNumber.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            log.InfoFormat("Processing request {0} for circulation {1}.", request.TransactionNumber, TransitType);

            try
            {
                var originalStatus = request.TransactionStatus;
                // Saved so the log can show the start and end status.
                var routingQueue = GetRoutingStatus(request);

                // Example: for a queue of {ItemCheckedIn, AwaitingReturnLabelPrinting}, the first
                // route gets false and the second gets true. An empty queue routes nothing, but a
                // note is still added.
                while (routingQueue.Count > 0)
                {
                    var status = routingQueue.Dequeue();

                    log.DebugFormat("Routing request from {0} to {1}", request.TransactionStatus, status);

                    // Only the last step in the queue is routed with the final flag set to true.
                    var lastRoute = routingQueue.Count == 0;
                    _routing.Route(request, status, StaffUsername, lastRoute);
                }

                log.InfoFormat("Request {0} marked {1}. Starting status: {2}. Final status: {3}",
                            request.TransactionNumber, TransitType, originalStatus, request.TransactionStatus);


                // A blank entry adds no note.
                if (!string.IsNullOrWhiteSpace(receivedEntry))
                {
                    DateTime now = _unitOfWork.GetStandardDateTime();

                    log.DebugFormat("Adding circulation note for request {0}. {1}", request.TransactionNumber, receivedEntry);

                    var receivedNote = new Note(request.TransactionNumber, receivedEntry, StaffUsername, now, "Staff");
                    _unitOfWork.TransactionNotes.Add(receivedNote);
                }
                else
                {
                    log.DebugFormat("Circulation note not found for request {0}", request.TransactionNumber);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred processing request {0}. {1}", request.TransactionNumber, ex.Message);
                // The message is always logged, but the full exception only at debug level.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                // A bare rethrow keeps the stack trace, and an override that calls this method
                // first skips its own follow-up work.
                throw;
            }
        }
    }
}

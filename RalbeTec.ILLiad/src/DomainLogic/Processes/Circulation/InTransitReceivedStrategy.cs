/*
 * Supplies the in-transit-received rules to the shared circulation base class. It accepts a
 * request only when its status is In Transit to Pickup Location, ignoring case. It returns a
 * one-entry routing-status queue chosen by process type: borrowing and document delivery each get
 * their own customer-contact status.
 */
#region

using System;
using System.Collections.Generic;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

#endregion

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    public class InTransitReceivedStrategy : BaseCirculationStrategy, ICirculationStrategy
    {
        #region Constructor

        public InTransitReceivedStrategy(IUnitOfWork unitOfWork)
            :
                base(unitOfWork, CirculationType.InTransitReceived)
        {
        }

        #endregion

        #region Methods

        protected override Queue<String> GetRoutingStatus(Transaction request)
        {
            switch (request.ProcessType)
            {
                case ProcessType.Borrowing:
                    return new Queue<String>(new[] { "Awaiting Customer Contact" });
                case ProcessType.DocumentDelivery:
                    return new Queue<String>(new[] { "Awaiting Doc Del Customer Contact" });
                default:
                    // Any other process type throws, so only borrowing and document delivery
                    // requests can be routed here.
                    throw new InvalidOperationException("Invalid ProcessType");
            }
        }

        public override bool IsProcessValid(Transaction request)
        {
            // A null status fails String.Equals, so the method returns false.
            if (!String.Equals(request.TransactionStatus, "In Transit to Pickup Location", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}

using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    /// <summary>
    /// Factory for creating circulation strategies
    /// </summary>
    public class CirculationStrategyFactory
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Creates the specified strategy of the type provided./>.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        /// <param name="type">The  <see cref="CirculationType"/>.</param>
        /// <returns>ICirculationStrategy.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">ArgumentOutOfRangeException.</exception>
        public static ICirculationStrategy CreateStrategy(IUnitOfWork unitOfWork, CirculationType type)
        {
            _log.DebugFormat("Creating CirculationStrategy. ({0})", type);
            // Each call builds a fresh strategy bound to the given unit of work, so strategies are
            // not shared between services.
            switch (type)
            {
                case CirculationType.InTransitReceived:
                    return new InTransitReceivedStrategy(unitOfWork);
                case CirculationType.InTransitReturned:
                    return new InTransitReturnedStrategy(unitOfWork);
                case CirculationType.CheckIn:
                    return new CheckInStrategy(unitOfWork);
                // Values with no matching case, including any added to the enum later, fail here
                // instead of returning null.
                default:
                    throw new ArgumentOutOfRangeException("type", type, "Invalid CirculationType");
            }
        }
    }
}

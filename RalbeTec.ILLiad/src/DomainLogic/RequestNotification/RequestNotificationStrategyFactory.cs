/*
 * Creates the request notification strategy for a given type: the Article Exchange strategy or the
 * item-available strategy. Every call returns a new instance, so state such as the Article
 * Exchange template cache lasts only as long as the caller keeps that instance.
 */
using RalbeTec.ILLiad.DataInterfaces;
using log4net;
using System;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic.RequestNotification
{
    public class RequestNotificationStrategyFactory
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The item-available strategy is created with its default staff name of "System". Any type
        /// other than the two listed throws ArgumentOutOfRangeException.
        /// </summary>
        public static IRequestNotificationStrategy CreateStrategy(IUnitOfWork unitOfWork, RequestNotificationType type)
        {
            _log.DebugFormat("Creating RequestNotificationStrategy. ({0})", type);

            switch (type)
            {
                case RequestNotificationType.ArticleExchange:
                    return new ArticleExchangeNotificationStrategy(unitOfWork);
                case RequestNotificationType.ItemAvailable:
                    return new ItemAvailableNotificationStrategy(unitOfWork);
                default:
                    throw new ArgumentOutOfRangeException("type", type, "Invalid RequestNotificationType");
            }
        }
    }
}

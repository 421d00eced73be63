using System;
using RalbeTec.ILLiad.DataInterfaces;

namespace RalbeTec.ILLiad.DomainLogic.RequestDelivery
{
	/// <summary>
	/// Factory class that instantiates the proper request delivery strategy.
	/// </summary>
	public static class RequestDeliveryStrategyFactory
	{
		/// <summary>
		/// Create the proper strategy implementation based on the specified RequestDeliveryType enum.
		/// </summary>
		/// <param name="unitOfWork">The units of work to use for the delivery.</param>
		/// <param name="type">The type of delivery strategy to use.</param>
		/// <returns></returns>
		public static IRequestDeliveryStrategy CreateStrategy(IUnitOfWork unitOfWork, RequestDeliveryType type)
		{
			// Each call builds a new strategy; only Article Exchange is supported, and any other
			// type throws.
			switch(type)
			{
				case RequestDeliveryType.ArticleExchange:
					return CreateArticleExchangeStrategy(unitOfWork);
				default:
					throw new ApplicationException("Invalid Request Delivery type");
			}
		}

		private static ArticleExchangeDeliveryStrategy CreateArticleExchangeStrategy(IUnitOfWork unitOfWork)
		{
			return new ArticleExchangeDeliveryStrategy(unitOfWork);
		}
	}
}

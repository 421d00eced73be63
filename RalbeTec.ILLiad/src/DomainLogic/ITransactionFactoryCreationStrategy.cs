using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DomainLogic
{   public interface ITransactionFactoryCreationStrategy
    {
        ///<summary>
        /// Gets or determines the initial status to apply to a transaction.
        /// </summary>
        string GetInitialTransactionStatus { get; }

        /// <summary>
        /// Gets or determines the created by to apply to a transaction.
        /// </summary>
        string DefaultCreatedBy { get; }

        /// <summary>
        /// Performs any required work that must happen after the transaction is created.
        /// </summary>
        /// <param name="transaction"></param>
        void PostCreationHandling(IUnitOfWork unitOfWork, Transaction transaction);

        /// <summary>
        /// Technically, constructors could access any shared non-readonly fields, and then would allow you to set the values
        /// of the strategy initialization override values on the object if desired.
        /// Regardless, this interface provides one to access specific strategy override values.
        /// These override values are technically a complex parameter due to the fact they are unique to a strategy and thus requires 
        /// a unique interface.
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="transaction"></param>
        void SetStrategyInitializationOverrideValues( IUnitOfWork unitOfWork, Transaction transaction );
    }
}

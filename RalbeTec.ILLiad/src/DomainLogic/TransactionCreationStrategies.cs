using System;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.WebPlatformInterface.Models.V1.TransactionModels;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    public class StaffInitiatedTransaction : ITransactionFactoryCreationStrategy
    {
        public virtual string GetInitialTransactionStatus
        {
            // Default status for staff-created requests; BuildNewTransaction routes to this status
            // after insert.
            get { return "Request Added Through Client"; }
        }


        public virtual string DefaultCreatedBy
        {
            get { return Resources.DefaultStaffUsername; }
        }

        public virtual void SetStrategyInitializationOverrideValues(IUnitOfWork unitOfWork, Transaction transaction)
        {
        }

        public virtual void PostCreationHandling(IUnitOfWork unitOfWork, Transaction transaction)
        {
        }
    }

    public class WebPlatformTransactionCreationStrategy : ITransactionFactoryCreationStrategy
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IRoutingService _routingService;
        public WebPlatformConfig CreatedByWebPlatformConfig { get; private set; }

        public string GetInitialTransactionStatus
        {
            get { return "Request Added through Web Platform"; }
        }

        public string DefaultCreatedBy
        {    
            get
            {
               // Falls back to the default staff username when there is no config or its
               // description is null.
               return CreatedByWebPlatformConfig?.Description ?? Resources.DefaultStaffUsername;
            }
        }

        public CreateTransactionModel TransactionModel { get; private set; }

        public WebPlatformTransactionCreationStrategy(
            WebPlatformConfig createdByWebPlatformConfig, 
            CreateTransactionModel transactionModel, 
            IRoutingService  routingService)
        {
            CreatedByWebPlatformConfig = createdByWebPlatformConfig;
            TransactionModel = transactionModel;
            _routingService = routingService;
        }

        /// <summary>
        /// Runs after any caller overrides and before validation, so values set here only fill gaps
        /// left by the caller.
        /// </summary>
        public void SetStrategyInitializationOverrideValues(IUnitOfWork unitOfWork, Transaction targetTransaction)
        {
            //Get the target transaction user
            var transactionUser = unitOfWork.Users.SingleOrDefault(targetTransaction.Username);

            //Get the parent site for the user
            string siteCode = Sites.GetParentSiteCode(unitOfWork, transactionUser.NVTGC);

            if (string.IsNullOrEmpty(targetTransaction.SystemID))
            {
                //Lending transactions are required to have a SystemID
                if (targetTransaction.ProcessType == ProcessType.Lending) targetTransaction.SystemID = "OTH";
                //Borrowing transactions could have one of several SystemIDs set. This is a fallback to the customization key.
                else if (targetTransaction.ProcessType == ProcessType.Borrowing) targetTransaction.SystemID = unitOfWork.CustomizationKeys.ReadString("BorrowingSystemIDDefault", "OCLC", siteCode);
            }

            //Lending Only
            if (targetTransaction.ProcessType == ProcessType.Lending)
            {
                //Only Loans get a Due Date
                if (targetTransaction.RequestType == RequestType.Loan)
                {
                    //If a Due Date hasn't already been set in the transaction, attempt to determine one for it
                    if (!targetTransaction.DueDate.HasValue)
                    {
                        // May still be null when no usable due-date-days value is configured.
                        targetTransaction.DueDate = TransactionFactory.GetDefaultLendingDueDate(unitOfWork, targetTransaction);
                    }
                }

                //Shipping Options are required for Lending, so if none was found, get the defaults
                if (string.IsNullOrEmpty(targetTransaction.ShippingOptions))
                {
                    if (targetTransaction.RequestType == RequestType.Article)
                    {
                        targetTransaction.ShippingOptions = unitOfWork.CustomizationKeys.ReadString("LendingDefaultArticleShipping", null, siteCode);
                    }
                    else
                    {
                        targetTransaction.ShippingOptions = unitOfWork.CustomizationKeys.ReadString("LendingDefaultLoanShipping", null, siteCode);
                    }
                }

                //Lender Address Number is required for Lending
                if (!targetTransaction.LenderAddressNumber.HasValue)
                {
                    log.Debug("Attempting to set LenderAddressNumber");

                    //If a LenderAddressNumber is not set, but only 1 lending address exists for the lending library/symbol, use it.
                    //Otherwise allow it to remain a NULL value.
                    var addresses = unitOfWork.LenderAddresses.GetLenderAddresses(targetTransaction.LendingLibrary, siteCode).ToList();
                    // Zero or multiple matching addresses leave the number null rather than
                    // guessing.
                    if (addresses.Count == 1)
                    {
                        targetTransaction.LenderAddressNumber = addresses[0].AddressNumber;
                        log.Debug(string.Format("Set LenderAddressNumber to {0} for LendingLibrary {1}", targetTransaction.LenderAddressNumber, targetTransaction.LendingLibrary));
                    }
                    else
                    {
                        log.Debug(string.Format("Unable to set LenderAddressNumber. Found {0} lender records for {1}", addresses.Count, targetTransaction.LendingLibrary));
                    }
                }

                //Restrict Requests - Library User Only
                if (!TransactionModel.LibraryUseOnly.HasValue)
                {
                    // Stored as the strings "Yes" or "No", unlike the two boolean flags below.
                    targetTransaction.LibraryUseOnly = unitOfWork.CustomizationKeys.ReadBoolean("LendingRestrictDefaultLibraryUseOnly", false, siteCode) ? "Yes" : "No";
                }
                //Restrict Requests - Allow Photocopies
                if (!TransactionModel.AllowPhotocopies.HasValue)
                {
                    targetTransaction.AllowPhotocopies = unitOfWork.CustomizationKeys.ReadBoolean("LendingRestrictDefaultAllowPhotocopies", false, siteCode);
                }
                //Restrict Requests - Allow Renewals
                if (!TransactionModel.RenewalsAllowed.HasValue)
                {
                    targetTransaction.RenewalsAllowed = unitOfWork.CustomizationKeys.ReadBoolean("LendingRestrictDefaultAllowRenewals", false, siteCode);
                }
            }
        }

        /// <summary>
        /// Runs after the insert and the routing to the strategy's initial status, so this is a
        /// second route with custom rules applied again.
        /// </summary>
        public void PostCreationHandling(IUnitOfWork unitOfWork, Transaction transaction)
        {
            //Routing: Use the requested status if one was given, otherwise route to the initial status.
            if (!string.IsNullOrEmpty(TransactionModel.TransactionStatus))
            {
                _routingService.Route(transaction, TransactionModel.TransactionStatus, DefaultCreatedBy, true);
            }
            else
            {
                _routingService.RouteToInitialStatus(transaction, DefaultCreatedBy, true);
            }
            
            // Saves any changes the routing made to the in-memory transaction.
            unitOfWork.Transactions.Update(transaction);
        }
    }
}

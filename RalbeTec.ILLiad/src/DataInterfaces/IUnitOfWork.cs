using System;
using System.Transactions;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    ///     The interface for a Unit of Work object that can preform Sql statements on the underlying data storage.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        ///     Provides API access to the Addons table.
        /// </summary>
        IAddonRepository Addons { get; }

        /// <summary>
        /// Provides API access to the BorrowerStatus table.
        /// </summary>
        IBorrowerStatusRepository BorrowerStatus { get; }

        /// <summary>
        ///     Provides API access to the CustomizationKeys table.
        /// </summary>
        ICustomizationKeyRepository CustomizationKeys { get; }

        /// <summary>
        ///     Provides API access to the CustomFlags table.
        /// </summary>
        ICustomFlagRepository CustomFlags { get; }

        /// <summary>
        /// Provides API access to the ExternalRequests table.
        /// </summary>
        IExternalRequestRespository ExternalRequests { get; }

        /// <summary>
        /// Provides API access to the DefaultAccounts table.
        /// </summary>
        IDefaultAccountRepository DefaultAccounts { get; }

        /// <summary>
        ///     Provides API access to the DeliveryLocations table.
        /// </summary>
        IDeliveryLocationRepository DeliveryLocations { get; }

        /// <summary>
        ///     Provides API access to the EmailCopy table.
        /// </summary>
        IEmailCopyRepository EmailCopies { get; }

        /// <summary>
        ///     Provides API access to the EmailRouting table.
        /// </summary>
        IEmailRoutingRepository EmailRouting { get; }
        
        /// <summary>
        ///     Provides API access to the NotificationTemplate table.
        /// </summary>
        INotificationTemplateRepository NotificationTemplates { get; }

        /// <summary>
        /// Provides API access to the EMST table.
        /// </summary>
        IEMSTRepository EMSTEntries { get; }

        /// <summary>
        /// Provides API access to the ESPUpdate table.
        /// </summary>
        IESPUpdateRepository ESPUpdates { get; }

        /// <summary>
        /// Provides API access to the ExternalFieldMappings table.
        /// </summary>
        IExternalFieldMappingRepository ExternalFieldMappings { get; }

        /// <summary>
        /// Provides API access to the Groups table.
        /// </summary>
        IGroupsRepository Groups { get; }

        /// <summary>
        /// Provides API access to the History table.
        /// </summary>
        IHistoryRepository HistoryEntries { get; }

        /// <summary>
        /// Each property exposes one table's repository, reached through this unit of work.
        /// </summary>
        ILenderAddressRepository LenderAddresses { get; }
        ILendingRequestRepository LendingRequests { get; }
        ILocalInfoRepository LocalInfoEntries { get; }
        ITransactionNoteRepository TransactionNotes { get; }
        ILibraryNoteRepository LibraryNoteEntries { get; }
        IRoutingRuleRepository RoutingRules { get; }

        IShippingAddressRepository ShippingAddresses { get; }

        /// <summary>
        ///     Provides API access to the SMSCopy table.
        /// </summary>
        ISMSCopyRepository SMSCopies { get; }

        /// <summary>
        /// Staff has no repository type of its own, so only the generic primary-key operations are
        /// available.
        /// </summary>
        IPrimaryKeyRepository<Staff> Staff { get; }
        ITrackingRepository TrackingEntries { get; }
        ITransactionFlagRepository TransactionFlags { get; }
        /// <summary>
        /// Transactions are reached here, while flags, notes and tracking entries each have their
        /// own repository above.
        /// </summary>
        ITransactionRepository Transactions { get; }

        /// <summary>
        /// Users, their notification settings and web platform configs are also reached through
        /// this unit of work.
        /// </summary>
        IUserRepository Users { get; }
        IUserNotificationRepository UserNotifications { get; }
        /// <summary>
        /// Disposing the unit of work ends its use of these repositories, so do not keep them past
        /// that point.
        /// </summary>
        IWebPlatformConfigRepository WebPlatformConfigs { get; }

        /// <summary>
        ///     Starts a data transaction.
        /// </summary>
        /// <returns>An IDataTransaction object.</returns>
        IDataTransaction BeginTransaction();
        
        /// <summary>
        /// Returns the UTC Date/Time based on standard SQL.
        /// </summary>
        /// <returns></returns>
        DateTime GetStandardDateTime();
    }
}

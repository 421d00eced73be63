/*
 * Gives the rest of the program one place to reach every data repository over a single database
 * connection. The constructor opens one ILLiadDatabase per instance and, once per process,
 * registers a PetaPoco mapper for the domain objects, so rows map correctly before any repository
 * runs a query. Each repository property builds its repository on first read, caches it in a
 * private field and hands every repository the same _database, so they all share one connection.
 * BeginTransaction and GetStandardDateTime also go through that database, and Dispose releases it;
 * nothing obtained from this instance should be used afterwards.
 */
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using PetaPoco;
using System;
using System.Data.SqlClient;
using ILLiadDataInterfaces = RalbeTec.ILLiad.DataInterfaces;

namespace RalbeTec.ILLiad.PetaData
{
    public class UnitOfWork : ILLiadDataInterfaces.IUnitOfWork, IDisposable
    {
        /// <summary>
        /// The one database object behind every repository, every DataTransaction and
        /// GetStandardDateTime on this instance; Dispose(true) disposes it.
        /// </summary>
        private ILLiadDatabase _database;

        /// <summary>
        /// Only the ConnectionString of the given connection is read and passed on, with the
        /// provider fixed to the SqlClient provider name. The SqlConnection object itself is
        /// neither kept nor opened here, so its own state has no effect on this unit of work. A
        /// null connection throws before the chained constructor runs.
        /// </summary>
        public UnitOfWork(SqlConnection connection) : this(connection.ConnectionString, "System.Data.SqlClient")
        {

        }

        /// <summary>
        /// Builds the database from the raw connection string and provider name, then makes sure
        /// the process-wide mapper is registered before this instance can be used.
        /// </summary>
        public UnitOfWork(string connectionString, string providerName)
        {
            _database = new ILLiadDatabase(connectionString, providerName);

            // Double-checked locking on a static flag: the outer check skips the lock on every
            // construction after the first. The inner check stops a second thread that waited on
            // the lock from registering the mapper again. Because both the flag and the lock are
            // static, registration happens once for all instances, not once per unit of work.
            if (!_isMapperRegistered)
            {
                lock (_mapperLock)
                {
                    if (!_isMapperRegistered)
                    {
                        // The mapper is registered for the assembly that defines
                        // TableNameAttribute, and PetaPoco's Mappers registry is static, so it
                        // applies to every PetaPoco database in the process. The flag is set only
                        // after Register returns, so if Register throws the flag stays false and
                        // the next constructor tries again.
                        Mappers.Register(typeof(TableNameAttribute).Assembly, new DomainAttributeMapper());
                        _isMapperRegistered = true;
                    }
                }
            }
        }

        #region Repositories

        /// <summary>
        /// Every repository below follows the same lazy pattern: the field stays null until the
        /// property is first read, then holds the one repository that every later read returns. All
        /// of them are built on the shared _database, so work done through different repositories
        /// goes over the same connection.
        /// </summary>
        private ILLiadDataInterfaces.IAddonRepository _addonRepository;
        public ILLiadDataInterfaces.IAddonRepository Addons
        {
            get
            {
                if (_addonRepository == null)
                {
                    // Built only on the first read of Addons; later reads return this same
                    // instance.
                    _addonRepository = new AddonRepository(_database);
                }
                return _addonRepository;
            }
        }

        private ILLiadDataInterfaces.IBorrowerStatusRepository _borrowerStatusRepository;
        public ILLiadDataInterfaces.IBorrowerStatusRepository BorrowerStatus
        {
            get
            {
                if (_borrowerStatusRepository == null)
                {
                    _borrowerStatusRepository = new BorrowerStatusRepository(_database);
                }
                return _borrowerStatusRepository;
            }
        }

        private ILLiadDataInterfaces.ICustomizationKeyRepository _customizationKeyRepository;
        public ILLiadDataInterfaces.ICustomizationKeyRepository CustomizationKeys
        {
            get
            {
                if (_customizationKeyRepository == null)
                {
                    _customizationKeyRepository = new CustomizationKeyRepository(_database);
                }
                return _customizationKeyRepository;
            }
        }

        private ILLiadDataInterfaces.ICustomFlagRepository _customFlagRepository;
        public ILLiadDataInterfaces.ICustomFlagRepository CustomFlags
        {
            get
            {
                if (_customFlagRepository == null)
                {
                    _customFlagRepository = new CustomFlagRepository(_database);
                }
                return _customFlagRepository;
            }            
        }

        private ILLiadDataInterfaces.IDefaultAccountRepository _defaultAccountRepository;
        public ILLiadDataInterfaces.IDefaultAccountRepository DefaultAccounts
        {
            get
            {
                if (_defaultAccountRepository == null)
                {
                    _defaultAccountRepository = new DefaultAccountRepository(_database);
                }
                return _defaultAccountRepository;
            }
        }

        private ILLiadDataInterfaces.IEmailCopyRepository _emailCopyRepository;
        public ILLiadDataInterfaces.IEmailCopyRepository EmailCopies
        {
            get
            {
                if (_emailCopyRepository == null)
                {
                    _emailCopyRepository = new EmailCopyRepository(_database);
                }
                return _emailCopyRepository;
            }
        }

        private ILLiadDataInterfaces.IEmailRoutingRepository _emailRoutingRepository;
        public ILLiadDataInterfaces.IEmailRoutingRepository EmailRouting
        {
            get
            {
                if (_emailRoutingRepository == null)
                {
                    _emailRoutingRepository = new EmailRoutingRepository(_database);
                }
                return _emailRoutingRepository;
            }
        }

        private ILLiadDataInterfaces.INotificationTemplateRepository _notificationTemplates;
        public ILLiadDataInterfaces.INotificationTemplateRepository NotificationTemplates
        {
            get
            {
                if (_notificationTemplates == null)
                {
                    _notificationTemplates = new NotificationTemplateRepository(_database);
                }
                return _notificationTemplates;
            }
        }

        /// <summary>
        /// The field name differs from the property name, but the pattern is the same: built on
        /// first read of EMSTEntries, then cached.
        /// </summary>
        private ILLiadDataInterfaces.IEMSTRepository _emstEntries;
        public ILLiadDataInterfaces.IEMSTRepository EMSTEntries
        {
            get
            {
                if (_emstEntries == null)
                {
                    _emstEntries = new EMSTRepository(_database);
                }
                return _emstEntries;
            }
        }

        /// <summary>
        /// Backing field for the ESPUpdates property further down, declared here beside the
        /// external request field; it stays null until ESPUpdates is first read.
        /// </summary>
        private ILLiadDataInterfaces.IESPUpdateRepository _espUpdates;
        private ILLiadDataInterfaces.IExternalRequestRespository _externalRequestRepository;
        public ILLiadDataInterfaces.IExternalRequestRespository ExternalRequests
        {
            get
            {
                if (_externalRequestRepository == null)
                {
                    _externalRequestRepository = new ExternalRequestRepository(_database);
                }
                return _externalRequestRepository;
            }
        }

        /// <summary>
        /// Reads the _espUpdates field declared above, next to the external request field, and
        /// caches the repository there on first read.
        /// </summary>
        public ILLiadDataInterfaces.IESPUpdateRepository ESPUpdates
        {
            get
            {
                if (_espUpdates == null)
                {
                    _espUpdates = new ESPUpdateRepository(_database);
                }
                return _espUpdates;
            }
        }

        private ILLiadDataInterfaces.ITransactionFlagRepository _transactionFlagRepository;
        public ILLiadDataInterfaces.ITransactionFlagRepository TransactionFlags
        {
            get
            {
                if (_transactionFlagRepository == null)
                {
                    _transactionFlagRepository = new TransactionFlagRepository(_database);
                }
                return _transactionFlagRepository;
            }
        }

        private ILLiadDataInterfaces.IShippingAddressRepository _shippingAddresses;
        public ILLiadDataInterfaces.IShippingAddressRepository ShippingAddresses
        {
            get
            {
                if (_shippingAddresses == null)
                {
                    _shippingAddresses = new ShippingAddressRepository(_database);
                }
                return _shippingAddresses;
            }            
        }

        private ILLiadDataInterfaces.ISMSCopyRepository _smsCopyRepository;
        public ILLiadDataInterfaces.ISMSCopyRepository SMSCopies
        {
            get
            {
                if (_smsCopyRepository == null)
                {
                    _smsCopyRepository = new SMSCopyRepository(_database);
                }
                return _smsCopyRepository;
            }
        }
        /// <summary>
        /// Staff uses the generic PrimaryKeyRepository typed by the Staff domain class rather than
        /// a dedicated repository type, and is cached the same way as the others.
        /// </summary>
        private ILLiadDataInterfaces.IPrimaryKeyRepository<Staff> _staffRepository;
        public ILLiadDataInterfaces.IPrimaryKeyRepository<Staff> Staff
        {
            get
            {
                if (_staffRepository == null)
                {
                    _staffRepository = new PrimaryKeyRepository<Staff>(_database);
                }
                return _staffRepository;
            }
        }

        /// <summary>
        /// The transaction repository is built lazily like the rest. Any DataTransaction started by
        /// BeginTransaction wraps the same _database this repository uses.
        /// </summary>
        private ILLiadDataInterfaces.ITransactionRepository _transactionRepository;
        public ILLiadDataInterfaces.ITransactionRepository Transactions
        {
            get
            {
                if (_transactionRepository == null)
                {
                    _transactionRepository = new TransactionRepository(_database);
                }
                return _transactionRepository;
            }
        }

        private ILLiadDataInterfaces.IUserRepository _userRepository;
        public ILLiadDataInterfaces.IUserRepository Users
        {
            get
            {
                if (_userRepository == null)
                {
                    _userRepository = new UserRepository(_database);
                }
                return _userRepository;
            }
        }

        private ILLiadDataInterfaces.IUserNotificationRepository _userNotificationRepository;
        public ILLiadDataInterfaces.IUserNotificationRepository UserNotifications
        {
            get
            {
                if (_userNotificationRepository == null)
                {
                    _userNotificationRepository = new UserNotificationRepository(_database);
                }
                return _userNotificationRepository;
            }
        }

        private ILLiadDataInterfaces.IWebPlatformConfigRepository _webPlatformConfigs;
        public ILLiadDataInterfaces.IWebPlatformConfigRepository WebPlatformConfigs
        {
            get
            {
                if (_webPlatformConfigs == null)
                {
                    _webPlatformConfigs = new WebPlatformConfigRepository(_database);
                }
        
                return _webPlatformConfigs;
            }
        }

        /// <summary>
        /// The field is named _routingRepository, but it backs RoutingRules; EmailRouting has its
        /// own separate field and repository.
        /// </summary>
        private ILLiadDataInterfaces.IRoutingRuleRepository _routingRepository;
        public ILLiadDataInterfaces.IRoutingRuleRepository RoutingRules
        {
            get
            {
                if (_routingRepository == null)
                {
                    _routingRepository = new RoutingRuleRepository(_database);
                }
                return _routingRepository;
            }
        }

        private ILLiadDataInterfaces.IHistoryRepository _historyEntries;
        public ILLiadDataInterfaces.IHistoryRepository HistoryEntries
        {
            get
            {
                if (_historyEntries == null)
                {
                    _historyEntries = new HistoryRepository(_database);
                }
                return _historyEntries;
            }
        }

        private ILLiadDataInterfaces.IGroupsRepository _groups;
        public ILLiadDataInterfaces.IGroupsRepository Groups
        {
            get
            {
                if (_groups == null)
                {
                    _groups = new GroupsRepository(_database);
                }
                return _groups;
            }
        }

        private ILLiadDataInterfaces.ILenderAddressRepository _lenderAddresses;
        public ILLiadDataInterfaces.ILenderAddressRepository LenderAddresses
        {
            get
            {
                if (_lenderAddresses == null)
                {
                    _lenderAddresses = new LenderAddressRepository(_database);
                }
                return _lenderAddresses;
            }
        }

        private ILLiadDataInterfaces.ILendingRequestRepository _lendingRequestRepository;
        public ILLiadDataInterfaces.ILendingRequestRepository LendingRequests
        {
            get
            {
                if (_lendingRequestRepository == null)
                {
                    _lendingRequestRepository = new LendingRequestRepository(_database);
                }

                return _lendingRequestRepository;
            }
        }

        private ILLiadDataInterfaces.ILibraryNoteRepository _libraryNoteEntries;
        public ILLiadDataInterfaces.ILibraryNoteRepository LibraryNoteEntries
        {
            get
            {
                if (_libraryNoteEntries == null)
                {
                    _libraryNoteEntries = new LibraryNoteRepository(_database);
                }
                return _libraryNoteEntries;
            }
        }

        private ILLiadDataInterfaces.ILocalInfoRepository _localInfoEntries;
        public ILLiadDataInterfaces.ILocalInfoRepository LocalInfoEntries
        {
            get
            {
                if (_localInfoEntries == null)
                {
                    _localInfoEntries = new LocalInfoRepository(_database);
                }
                return _localInfoEntries;
            }
        }

        /// <summary>
        /// The property name TransactionNotes differs from its field name _transactionNoteEntries;
        /// the two refer to the same cached repository.
        /// </summary>
        private ILLiadDataInterfaces.ITransactionNoteRepository _transactionNoteEntries;
        public ILLiadDataInterfaces.ITransactionNoteRepository TransactionNotes
        {
            get
            {
                if (_transactionNoteEntries == null)
                {
                    _transactionNoteEntries = new TransactionNoteRepository(_database);
                }
                return _transactionNoteEntries;
            }
        }

        private ILLiadDataInterfaces.ITrackingRepository _trackingEntries;
        public ILLiadDataInterfaces.ITrackingRepository TrackingEntries
        {
            get
            {
                if (_trackingEntries == null)
                {
                    _trackingEntries = new TrackingRepository(_database);
                }
                return _trackingEntries;
            }
        }

        private ILLiadDataInterfaces.IExternalFieldMappingRepository _externalFieldMappings;
        public ILLiadDataInterfaces.IExternalFieldMappingRepository ExternalFieldMappings
        {
            get
            {
                if (_externalFieldMappings == null)
                {
                    _externalFieldMappings = new ExternalFieldMappingRepository(_database);
                }
                return _externalFieldMappings;
            }
        }

        private ILLiadDataInterfaces.IDeliveryLocationRepository _deliveryLocations;
        public ILLiadDataInterfaces.IDeliveryLocationRepository DeliveryLocations
        {
            get
            {
                if (_deliveryLocations == null)
                {
                    _deliveryLocations = new DeliveryLocationRepository(_database);
                }
                return _deliveryLocations;
            }
        }

        #endregion

        /// <summary>
        /// Every call returns a new DataTransaction over the shared database; it is not cached the
        /// way the repositories are. Committing or ending that transaction is up to the caller.
        /// </summary>
        public ILLiadDataInterfaces.IDataTransaction BeginTransaction()
        {
            return new DataTransaction(_database);
        }

        /// <summary>
        /// Asks the database server for its clock with the T-SQL GETDATE(), which returns the
        /// server's local date and time. Timestamps therefore come from the server rather than from
        /// the machine running this code. ExecuteScalar converts the single returned value to
        /// DateTime.
        /// </summary>
        public DateTime GetStandardDateTime()
        {
            return _database.ExecuteScalar<DateTime>("SELECT GETDATE()");
        }

        #region IDisposable members

        /// <summary>
        /// Standard dispose pattern: disposing is true when called from the public Dispose and
        /// false from the finalizer. The database is released only when disposing is true, because
        /// during finalization the managed database object may already have been finalized and must
        /// not be touched.
        /// </summary>
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                _database.Dispose();
            }
        }

        /// <summary>
        /// The finalizer passes false, so on this path the method does no cleanup.
        /// </summary>
        ~UnitOfWork() { Dispose(false); }

        /// <summary>
        /// Releases the shared database; the cached repositories still hold references to it, so
        /// none of them, nor any DataTransaction made from this instance, should be used after this
        /// call.
        /// </summary>
        public void Dispose() { Dispose(true); }

        #endregion

        /// <summary>
        /// Static lock guarding the one-time mapper registration, shared by every UnitOfWork in the
        /// process.
        /// </summary>
        private static object _mapperLock = new object();
        /// <summary>
        /// Static flag recording that the PetaPoco mapper has been registered. It is read outside
        /// the lock as a fast path and written only inside it.
        /// </summary>
        private static Boolean _isMapperRegistered = false;
    }
}

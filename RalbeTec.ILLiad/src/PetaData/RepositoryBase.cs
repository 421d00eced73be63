/*
 * Base class for the table repositories. It holds the PetaPoco Database used by all queries and
 * passes add, delete and update straight to PetaPoco. IsSharedAddresses answers from two
 * customization keys of the default site.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using PetaPoco;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using RalbeTec.ILLiad.DomainLogic.Properties;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public abstract class RepositoryBase<T> : IRepository<T>
    {
        #region Fields

        protected string _tableName;
        protected Database _database;
        private ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Static fields in a generic class exist once per closed type, so each
        /// RepositoryBase&lt;T&gt; keeps its own copy. The copy is filled on first use and kept for
        /// the life of the process.
        /// </summary>
        protected static bool? _sharedServer;
        protected static bool? _sharedAddresses;

        #endregion Fields

        #region Constructors

        public RepositoryBase(Database database) 
        {
            _database = database;
        }

        #endregion Constructors

        #region IRepository Members

        public virtual void Add(T entity) { _database.Insert(entity); }

        public virtual void Delete(T entity) { _database.Delete(entity); }

        public virtual void Update(T entity) { _database.Update(entity); }

        public virtual void Update(T entity, IEnumerable<string> fieldsToUpdate) { _database.Update(entity, fieldsToUpdate); }

        public IList<T> GetAll()
        {
            // An empty SQL string lets PetaPoco's auto-select build a SELECT of all mapped columns
            // from the mapped table.
            return _database.Fetch<T>("");
        }

        #endregion

        /// <summary>
        /// Returns the value for SharedServerSupport and SSSLenderAddressesAll
        /// </summary>
        protected bool IsSharedAddresses()
        {
            if (!_sharedAddresses.HasValue)
            {
                var customizationRepository = new CustomizationKeyRepository(_database);
                // Worked values: if SharedServerSupport is not 'Yes', the result is true. If it is
                // 'Yes' and SSSLenderAddressesAll is 'Yes', the result is false. If it is 'Yes'
                // and SSSLenderAddressesAll is missing or 'No', the result is true.
                _sharedServer = customizationRepository.ReadBoolean("SharedServerSupport", false, Resources.DefaultSiteCode);
                if (_sharedServer.Value)
                {
                    _sharedAddresses = !customizationRepository.ReadBoolean("SSSLenderAddressesAll", false, Resources.DefaultSiteCode);
                }
                else
                {
                    _sharedAddresses = true;
                }

                _log.DebugFormat("Shared Addresses: {0}", _sharedAddresses);
            }

            return _sharedAddresses.Value;
        }
    }
}

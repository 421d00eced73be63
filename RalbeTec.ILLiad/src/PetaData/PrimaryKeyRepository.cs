/*
 * Adds lookups by primary key to the repository base. The key column name is taken once from the
 * PetaPoco mapper registered for T.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using PetaPoco;
using System.Collections.Generic;

#endregion

namespace RalbeTec.ILLiad.PetaData
{
    public class PrimaryKeyRepository<T> : RepositoryBase<T>, IPrimaryKeyRepository<T>
    {
        private string _primaryKey;

        public PrimaryKeyRepository(Database database) : base(database)
        {
            var mapper = Mappers.GetMapper(typeof(T));
            // The name is stored so that WhereKeyIn can place it in SQL text. The other methods
            // let PetaPoco find the key on its own.
            _primaryKey = mapper.GetTableInfo(typeof(T)).PrimaryKey;
        }

        #region IPrimaryKeyRepository Members

        public override void Add(T entity) { _database.Insert(entity); }

        public override void Delete(T entity) { _database.Delete(entity); }

        public override void Update(T entity) { _database.Update(entity); }

        public bool Exists(object primaryKey) { return _database.Exists<T>(primaryKey); }

        public virtual T Single(object primaryKey) { return _database.Single<T>(primaryKey); }

        public virtual T SingleOrDefault(object primaryKey) { return _database.SingleOrDefault<T>(primaryKey); }

        public List<T> WhereKeyIn<TKeyType>(IList<TKeyType> keyList)
        {
            // The key list expands to one parameter per item. For example, keys 3 and 5 with key
            // column ID give WHERE ID IN (@0,@1).
            return _database.Fetch<T>(string.Format("WHERE {0} IN (@keys)", _primaryKey), new { keys = keyList });
        }
        #endregion
    }
}

using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// The root Repository interface that forms the basis for service APIs that operate on a specific object.
    /// </summary>
    /// <typeparam name="T">The specific type of object that this repository is intended to load and transact with.</typeparam>
    public interface IRepository<T>
    {
        /// <summary>
        /// Returns everything in the database.
        /// </summary>
        /// <returns>All objects, from the database, of type T.</returns>
        IList<T> GetAll();

        /// <summary>
        /// Places a new object into the database.
        /// </summary>
        /// <param name="entity">Asks the service to insert the T object into the database.</param>
        void Add( T entity );

        /// <summary>
        /// Requests that the service remove the supplied object from the database by its primary key.
        /// </summary>
        /// <param name="entity">A T object to remove from the database.</param>
        void Delete( T entity );

        /// <summary>
        /// Submits an update for the entire object.
        /// </summary>
        /// <param name="entity">A T object to update in the database.</param>
        void Update( T entity );

        /// <summary>
        /// Submits an update only for the fields requested.
        /// </summary>
        /// <param name="entity">The T object to update in the database.</param>
        /// <param name="fieldsToUpdate">An enumerable of strings noting the fields that should be updated.</param>
        void Update( T entity, IEnumerable<string> fieldsToUpdate );
    }
}

using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Interface that provides additional API for requests that are accessible via a primary key.
    /// </summary>
    /// <typeparam name="T">The specific type of object that this repository is intended to load and transact with.</typeparam>
    public interface IPrimaryKeyRepository<T> : IRepository<T>
    {
        /// <summary>
        /// Checks to see if an object with a primary key matching the passed object exists.
        /// </summary>
        /// <param name="primaryKey">The T or string primary key to search for.</param>
        /// <returns>True if the object has already been inserted into the database, false if it does not.</returns>
        bool Exists( object primaryKey );

        /// <summary>
        /// Gets the T object based on the primary key.
        /// </summary>
        /// <param name="primaryKey">The T or string primary key to search for.</param>
        /// <returns>A T object or null.</returns>
        T Single( object primaryKey );

        /// <summary>
        /// Gets the T object based on the primary key.
        /// </summary>
        /// <param name="primaryKey">The T or string primary key to search for.</param>
        /// <returns>A T object or null.</returns>
        T SingleOrDefault( object primaryKey );

        /// <summary>
        /// Constructs and executes a where in clause based off the primary key.
        /// This is designed for searching for multiple items against their PKs.
        /// </summary>
        /// <typeparam name="TKeyType">The type of PK you are searching by.</typeparam>
        /// <param name="keyList">The collection of keys you are searching for.</param>
        /// <returns>A collection of objects matching the requested keys</returns>
        List<T> WhereKeyIn<TKeyType>( IList<TKeyType> keyList );
    }
}

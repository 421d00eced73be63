using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the ESPUpdate table.
    /// </summary>
    public interface IESPUpdateRepository : IPrimaryKeyRepository<ESPUpdate>
    {
        /// <summary>
        /// Checks that the item hasn't already been imported by checking for an item with the
        /// same system id and transaction id.
        /// </summary>
        /// <param name="transactionNumber"></param>
        /// <param name="systemId"></param>
        /// <returns>True if a new update</returns>
        bool HasExistingUpdateByTransactionNumber( int transactionNumber, string systemId, string action );

        /// <summary>
        /// Checks that the item hasn't already been imported by checking for an item with the
        /// same system id and ILL number.
        /// </summary>
        /// <param name="illNumber"></param>
        /// <param name="systemId"></param>
        /// <returns>True if a new update</returns>
        bool HasExistingUpdateByILLNumber( string illNumber, string systemId, string action );
    }
}

using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    ///     Service for managing flag messages placement and removal in the ILLiad Application.
    ///     System only flags should be handled by the Flag routines.
    /// </summary>
    public interface IRequestFlagManager
    {
        /// <summary>
        /// Places a flag on a transaction, either by entity or by number and flag name, and records
        /// who changed it.
        /// </summary>
        void AddFlag( Transaction transaction, CustomFlag flag, string changedBy);
        void AddFlag( int transactionNumber, string flag, string changedBy);
        void RemoveFlag( Transaction transaction, CustomFlag flag, string changedBy );
        /// <summary>
        /// Removes a flag from many transactions at once. changedBy is "System" unless given.
        /// </summary>
        void RemoveFlag( IList<int> transactionNumbers, CustomFlag flag, string changedBy = "System" );
        void RemoveFlag( int transactionNumber, string flag, string changedBy = "System" );
    }
}

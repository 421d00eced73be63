using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    ///     Provides the API for interactions with the SMSCopy table.
    /// </summary>
    public interface ISMSCopyRepository : IPrimaryKeyRepository<SMSCopy>
    {
        /// <summary>
        /// Pending and sending messages are read separately, so each stage can be handled on its
        /// own.
        /// </summary>
        IEnumerable<SMSCopy> GetPendingNotifications();
        IEnumerable<SMSCopy> GetSendingNotifications();
    }
}

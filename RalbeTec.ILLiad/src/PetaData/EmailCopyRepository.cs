/*
 * Binds the EmailCopy entity to the shared PetaPoco database; every data operation comes from the
 * PrimaryKeyRepository base, since the class adds only a constructor and a logger.
 */
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.PetaData
{
    /// <summary>
    /// Provides access to the EmailCopies table.
    /// </summary>
    public class EmailCopyRepository : PrimaryKeyRepository<EmailCopy>, IEmailCopyRepository
    {
        public EmailCopyRepository(Database database) : base(database)
        {
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

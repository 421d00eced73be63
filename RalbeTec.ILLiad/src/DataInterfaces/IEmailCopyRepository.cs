using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    ///     Provides the API for interactions with the EmailCopies table.
    /// </summary>
    public interface IEmailCopyRepository : IPrimaryKeyRepository<EmailCopy>
    {
    }
}

/*
 * Looks up one borrower's status, and the site argument may be left out.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IBorrowerStatusRepository
    {
        BorrowerStatus FindBorrowerStatus(string borrower, string nvtgc = "");
    }
}

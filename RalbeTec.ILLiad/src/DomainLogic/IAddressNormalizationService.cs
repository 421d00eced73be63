/*
 * Turns an address object of a reference type T into a normalized string.
 */
namespace RalbeTec.ILLiad.DomainLogic
{
    public interface IAddressNormalizationService<T> where T : class
    {
        string Normalize( T input );
    }
}

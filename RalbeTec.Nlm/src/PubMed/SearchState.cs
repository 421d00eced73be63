using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// States that a search process can have.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<SearchState>))]
    public enum SearchState
    {
        /// <summary>
        /// Default unknown state.
        /// </summary>
        [EnumDisplayString("")]
        Uknown = 0,
        /// <summary>
        /// The search is being initialized.
        /// </summary>
        [EnumDisplayString("Creating search request")]
        Creating = 1,
        /// <summary>
        /// The search results are being waited for.
        /// </summary>
        [EnumDisplayString("Waiting for results")]
        Waiting = 2,
        /// <summary>
        /// The search results are being retrieved.
        /// </summary>
        [EnumDisplayString("Retrieving summary information")]
        RetrievingSummary = 3,
        /// <summary>
        /// The search results are being processed.
        /// </summary>
        [EnumDisplayString("Processing results")]
        ProcessingResults = 4,        
        /// <summary>
        /// The search process experienced an error.
        /// </summary>
        [EnumDisplayString("Processing error")]
        Error = 5,
    }
}

namespace RalbeTec.Nlm.Entrez.Models
{
    /// <summary>
    /// The different data types for Entrez database item values.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// An integer item value.
        /// </summary>
        Integer,
        /// <summary>
        ///  A date item value.
        /// </summary>
        Date,
        /// <summary>
        /// A string with possible other associated attributes (for example, authors or affiliations).
        /// </summary>
        String,
        /// <summary>
        /// A subcomponent (alternating Name-Value pairs) for a structure such as an author list.
        /// </summary>
        Structure,
        /// <summary>
        /// A collection of Items of the same type, for example a list of authors.
        /// </summary>
        List,
        /// <summary>
        /// A pair of Boolean flags indicating extra information in a specified field.
        /// </summary>
        Flags,
        /// <summary>
        /// A Note element to specify available qualifying information (which are listed in the Eutils document type definition [available at http://www.ncbi.nlm.nih.gov/entrez/query/DTD/eutils_dtd_20080610.txt]).
        /// </summary>
        Qualifier,
        /// <summary>
        /// A value encoded in an XML attribute, indicating a field or value 
        /// </summary>
        Enumerator,
        /// <summary>
        /// Only for internal use in Entrez. Indicates a misconfigured database field, with data type not properly configured.
        /// </summary>
        Unknown
    }
}

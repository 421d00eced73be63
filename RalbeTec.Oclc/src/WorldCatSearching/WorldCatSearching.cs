/*
 * Declares the holdings choices for a search, delegates for scan and searchRetrieve completion
 * events, and the XML-mapped position of a term in a scan list.
 */
namespace RalbeTec.Oclc.WorldCatSearching {
    using System.Xml.Serialization;

    /// <summary>
    /// Members have no explicit values, so None is 0 and each later one counts up in order;
    /// reordering changes any integer cast.
    /// </summary>
    public enum HoldingsRequested {
        None,
        Default,
        All,
        Regional,
        State,
        Custom,
        UnionList,
        ProfileGroup,
        Preset,
        Closest300,
        Closest500,
        Closest1000,
    }

    public delegate void ScanOperationCompletedEventHandler(object sender, ScanOperationCompletedEventArgs e);

    public delegate void SearchRetrieveOperationCompletedEventHandler(object sender, SearchRetrieveOperationCompletedEventArgs e);

    /// <summary>
    /// Serialized as the SRW type _termType_whereInList, so each member is written as its lowercase
    /// XmlEnum token rather than its C# name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("_termType_whereInList", Namespace="http://srw.zing.www.loc.gov")]
    public enum TermWhereInList {
        
        [System.Xml.Serialization.XmlEnumAttribute("first")]
        First,
        
        [System.Xml.Serialization.XmlEnumAttribute("last")]
        Last,
        
        [System.Xml.Serialization.XmlEnumAttribute("only")]
        Only,
        
        [System.Xml.Serialization.XmlEnumAttribute("inner")]
        Inner,
    }
}

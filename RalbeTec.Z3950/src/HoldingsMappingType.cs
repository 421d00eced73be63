namespace RalbeTec.Z3950 {
    /// <summary>
    /// Where a server's holdings are read from: a MARC data field of the USMARC record, or the holdings of the
    /// OPAC record (XML).
    /// </summary>
    public enum HoldingsMappingType {
        Marc,
        Xml
    }
}

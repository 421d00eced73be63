// Stand-in for the ZOOM client library RalbeTec.Zoom: the record syntaxes a connection asks for.
namespace RalbeTec.Zoom
{
    /// <summary>
    /// Each name is the preferredRecordSyntax value handed to YAZ.
    /// </summary>
    public enum RecordSyntax
    {
        USMARC,
        OPAC
    }
}

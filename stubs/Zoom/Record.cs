// Stand-in for the ZOOM client library RalbeTec.Zoom: one record fetched from a result set.
namespace RalbeTec.Zoom
{
    public class Record
    {
        private readonly byte[] content;

        internal Record(byte[] content)
        {
            this.content = content;
        }

        /// <summary>
        /// The record's bytes: ISO 2709 for USMARC, the OPAC record as XML.
        /// </summary>
        public byte[] Content
        {
            get { return content; }
        }
    }
}

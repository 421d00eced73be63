// Stand-in for the ZOOM client library RalbeTec.Zoom: the hits of one search, fetched one record at a time in
// the syntax the connection has at the moment of the fetch.
using System;
using System.Runtime.InteropServices;

namespace RalbeTec.Zoom
{
    public class ResultSet
    {
        private readonly Connection connection;
        internal IntPtr Handle;

        internal ResultSet(Connection connection, IntPtr handle)
        {
            this.connection = connection;
            Handle = handle;
        }

        /// <summary>
        /// The number of hits the server reported.
        /// </summary>
        public int Count
        {
            get { return (int)Yaz.ZOOM_resultset_size(Handle).ToUInt32(); }
        }

        /// <summary>
        /// The record at a zero-based position; throws a <see cref="ZoomException"/> when the server can't
        /// deliver it.
        /// </summary>
        public Record this[int index]
        {
            get
            {
                Yaz.ZOOM_resultset_option_set(Handle, "preferredRecordSyntax", connection.Syntax.ToString());
                IntPtr record = Yaz.ZOOM_resultset_record(Handle, new UIntPtr((uint)index));
                if (record == IntPtr.Zero)
                {
                    Yaz.ThrowOnError(connection.Handle);
                    throw new ZoomException(0, "No record at position " + index);
                }

                IntPtr message, addInfo, diagSet;
                int code = Yaz.ZOOM_record_error(record, out message, out addInfo, out diagSet);
                if (code != 0)
                    throw new ZoomException(code, Yaz.Message(message, addInfo));

                // OPAC records are ASN.1 structures that YAZ hands back as XML; MARC records come as they are.
                int length;
                string syntax = Marshal.PtrToStringAnsi(Yaz.ZOOM_record_get(record, "syntax", out length));
                IntPtr data = Yaz.ZOOM_record_get(record, "OPAC".Equals(syntax, StringComparison.OrdinalIgnoreCase) ? "xml" : "raw", out length);
                byte[] content = new byte[data == IntPtr.Zero ? 0 : length];
                if (content.Length > 0)
                    Marshal.Copy(data, content, 0, length);
                return new Record(content);
            }
        }
    }
}

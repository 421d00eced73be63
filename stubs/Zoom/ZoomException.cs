// Stand-in for the ZOOM client library RalbeTec.Zoom: the error a connection, search or record fetch ends with.
using System;

namespace RalbeTec.Zoom
{
    public class ZoomException : Exception
    {
        /// <summary>
        /// The ZOOM error code (10000 and up for client errors such as "Connect failed", else a Bib-1 diagnostic).
        /// </summary>
        public int Code { get; private set; }

        public ZoomException(int code, string message) : base(message)
        {
            Code = code;
        }
    }
}
